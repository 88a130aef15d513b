// Stand-in for the native COM server (Windows-only, and this machine has no COM): hands out
// data ports from a range behind IFTPPortPool.
using System;

namespace sfFTPLib {

    public class FTPPortPool : IFTPPortPool {

        private int min, max, next;

        public int NextPort() {
            if (next == 0) {
                throw new InvalidOperationException("No port range is set.");
            }
            int port = next;
            next = port == max ? min : port + 1;
            return port;
        }

        public void SetPortRange(int nMin, int nMax) {
            if (nMin < 1 || nMin > nMax || nMax > 65535) {
                throw new ArgumentOutOfRangeException(nameof(nMin), "The range must hold 1 <= nMin <= nMax <= 65535.");
            }
            min = nMin;
            max = nMax;
            next = nMin;
        }
    }
}
