// Stand-in for the native COM server's licence check (Windows-only, and this machine has no COM):
// there is no licence server here, so every serial is refused.
using System;

namespace sfFTPLib {

    public class Global : IGlobal {

        public void LoadLicense(string bstrSerial) {
            throw new UnauthorizedAccessException("The licence was refused.");
        }
    }
}
