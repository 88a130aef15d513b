// Stand-in for the native COM server (Windows-only, and this machine has no COM): answers what a
// server supports from its SYST and FEAT replies behind IFTPServerState.
using System;
using System.Collections.Generic;

namespace sfFTPLib {

    public class FTPServerState : IFTPServerState {

        private string syst;

        // Feature name to its value, from the FEAT reply's lines that start with a space; null without one.
        private Dictionary<string, string> features;

        public FTPServerState(string syst, string feat) {
            this.syst = syst;
            if (feat == null) {
                return;
            }
            features = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in feat.Split('\n')) {
                if (line.StartsWith(" ", StringComparison.Ordinal)) {
                    string[] parts = line.Trim().Split(' ', 2);
                    features[parts[0]] = parts.Length > 1 ? parts[1].Trim() : "";
                }
            }
        }

        public void Reset() {
            syst = null;
            features = null;
        }

        public ParserFormat EvaluateParserFormat() {
            return NamesSystem("UNIX") ? ParserFormat.Unix : NamesSystem("Windows_NT") ? ParserFormat.DOS : ParserFormat.Unknown;
        }

        public CaseSensitivity GetCaseSensitivity() {
            return NamesSystem("UNIX") ? CaseSensitivity.Sensitive : NamesSystem("Windows_NT") ? CaseSensitivity.Insensitive : CaseSensitivity.Unknown;
        }

        public ServerCapabilityState GetServerCapabilityState(ServerCapability capability) {
            if (features == null) {
                return ServerCapabilityState.Unknown;
            }
            return features.ContainsKey(capability.ToString()) ? ServerCapabilityState.Supported : ServerCapabilityState.NotSupported;
        }

        // The HASH feature lists names such as "SHA-1;SHA-256*;MD5", a '*' marking the selected one.
        public bool IsHashAlgoAvailable(HashAlgo algo) {
            if (!LookupFeature("HASH", out string list)) {
                return false;
            }
            string name = algo.ToString().Replace("SHA", "SHA-");
            foreach (string listed in list.Split(';')) {
                if (string.Equals(listed.Trim().TrimEnd('*'), name, StringComparison.OrdinalIgnoreCase)) {
                    return true;
                }
            }
            return false;
        }

        public bool LookupFeature(string bstrKey, out string szValue) {
            szValue = null;
            return features != null && features.TryGetValue(bstrKey, out szValue);
        }

        private bool NamesSystem(string name) {
            return syst != null && syst.Contains(name, StringComparison.Ordinal);
        }
    }
}
