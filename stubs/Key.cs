// Stand-in for the native COM server (Windows-only, and this machine has no COM): keys that sign
// and verify behind IOpenSSLKey, INCryptKey and INCryptKeyCustom, with a cancel event behind
// IObjectWithCancelEvent, handing the cryptography on to System.Security.Cryptography.
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace sfFTPLib {

    public class Key : IOpenSSLKey, INCryptKey, INCryptKeyCustom, IObjectWithCancelEvent {

        private const string Provider = "Microsoft Software Key Storage Provider";

        // Export Policy bit that allows a private key to be exported as plain text.
        private const uint AllowPlaintextExport = 0x2;

        private const uint PssPadding = 0x8;

        private readonly ManualResetEvent cancel = new ManualResetEvent(false);
        private KeyAlgo algo;
        private AsymmetricAlgorithm key;
        private X509Certificate2 certificate;
        private uint exportPolicy;

        public void Initialize(KeyAlgo KeyAlgo) {
            algo = KeyAlgo;
        }

        public void Initialize(string pszProvider) {
            if (pszProvider != Provider) {
                throw new ArgumentException("Only the provider \"" + Provider + "\" is there.", nameof(pszProvider));
            }
        }

        public void CreatePersistedKey(string algorithmName) {
            if (!Enum.IsDefined(typeof(KeyAlgo), algorithmName)) {
                throw new ArgumentException("The algorithm must be RSA, DSA or ECDSA.", nameof(algorithmName));
            }
            algo = Enum.Parse<KeyAlgo>(algorithmName);
        }

        public void Initialize(IntPtr certContext) {
            certificate = new X509Certificate2(certContext);
            key = certificate.GetRSAPublicKey() ?? (AsymmetricAlgorithm)certificate.GetECDsaPublicKey() ?? certificate.GetDSAPublicKey();
        }

        public ulong GetHandle() {
            return (ulong)(certificate?.Handle ?? IntPtr.Zero);
        }

        public void GetCancelEvent(out IntPtr phEvent) {
            phEvent = cancel.SafeWaitHandle.DangerousGetHandle();
        }

        public void Generate(int Bits) {
            if (cancel.WaitOne(0)) {
                throw new OperationCanceledException("The key's cancel event is set.");
            }
            key = algo switch {
                KeyAlgo.RSA => RSA.Create(Bits),
                KeyAlgo.DSA => DSA.Create(Bits),
                _ => ECDsa.Create(Bits switch {
                    256 => ECCurve.NamedCurves.nistP256,
                    384 => ECCurve.NamedCurves.nistP384,
                    521 => ECCurve.NamedCurves.nistP521,
                    _ => throw new ArgumentOutOfRangeException(nameof(Bits), "An ECDSA key has 256, 384 or 521 bits."),
                }),
            };
            certificate = null;
        }

        public void ImportBlob(string pszBlobType, ref byte pbInput, uint cbInput) {
            bool isPrivate = IsPrivateBlob(pszBlobType);
            AsymmetricAlgorithm imported = algo switch {
                KeyAlgo.RSA => RSA.Create(),
                KeyAlgo.DSA => DSA.Create(),
                _ => ECDsa.Create(),
            };
            ReadOnlySpan<byte> input = ReadIn(ref pbInput, cbInput);
            if (isPrivate) {
                imported.ImportPkcs8PrivateKey(input, out _);
            } else {
                imported.ImportSubjectPublicKeyInfo(input, out _);
            }
            key = imported;
            certificate = null;
        }

        public void ExportKey(string pszBlobType, out byte pbData, ref uint pcbData) {
            Unsafe.SkipInit(out pbData);
            if (!IsPrivateBlob(pszBlobType)) {
                WriteOut(key.ExportSubjectPublicKeyInfo(), ref pbData, ref pcbData);
            } else if ((exportPolicy & AllowPlaintextExport) == 0) {
                throw new CryptographicException("The export policy does not allow the private key to be exported.");
            } else {
                WriteOut(key.ExportPkcs8PrivateKey(), ref pbData, ref pcbData);
            }
        }

        public void Sign(HashAlgo HashAlgo, ref byte pbInput, uint cbInput, out byte pbSignature, ref uint pcbSignature, uint flags) {
            Unsafe.SkipInit(out pbSignature);
            byte[] input = ReadIn(ref pbInput, cbInput).ToArray();
            var hash = new HashAlgorithmName(HashAlgo.ToString());
            byte[] signature = key switch {
                RSA rsa => rsa.SignData(input, hash, Padding(flags)),
                DSA dsa => dsa.SignData(input, hash),
                ECDsa ecdsa => ecdsa.SignData(input, hash),
                _ => throw new InvalidOperationException("There is no key."),
            };
            WriteOut(signature, ref pbSignature, ref pcbSignature);
        }

        public void Verify(HashAlgo HashAlgo, ref byte pbSignature, uint cbSignature, ref byte pbInput, uint cbInput, uint flags) {
            byte[] signature = ReadIn(ref pbSignature, cbSignature).ToArray();
            byte[] input = ReadIn(ref pbInput, cbInput).ToArray();
            var hash = new HashAlgorithmName(HashAlgo.ToString());
            bool valid = key switch {
                RSA rsa => rsa.VerifyData(input, signature, hash, Padding(flags)),
                DSA dsa => dsa.VerifyData(input, signature, hash),
                ECDsa ecdsa => ecdsa.VerifyData(input, signature, hash),
                _ => throw new InvalidOperationException("There is no key."),
            };
            if (!valid) {
                throw new CryptographicException("The signature does not match.");
            }
        }

        public void SetProperty(string pszProperty, ref byte pbInput, uint cbInput, uint dwFlags) {
            if (pszProperty != "Export Policy") {
                throw new ArgumentException("Only the property \"Export Policy\" can be set.", nameof(pszProperty));
            }
            exportPolicy = BinaryPrimitives.ReadUInt32LittleEndian(ReadIn(ref pbInput, cbInput));
        }

        private static bool IsPrivateBlob(string blobType) {
            return blobType switch {
                "PUBLICBLOB" => false,
                "PRIVATEBLOB" => true,
                _ => throw new ArgumentException("The blob type must be PUBLICBLOB or PRIVATEBLOB.", nameof(blobType)),
            };
        }

        private static RSASignaturePadding Padding(uint flags) {
            return (flags & PssPadding) != 0 ? RSASignaturePadding.Pss : RSASignaturePadding.Pkcs1;
        }

        // An input is count bytes from the caller's first byte on.
        private static ReadOnlySpan<byte> ReadIn(ref byte first, uint count) {
            return MemoryMarshal.CreateReadOnlySpan(ref first, (int)count);
        }

        // Writes data from the caller's first byte on; count is the capacity in and the length out.
        private static void WriteOut(byte[] data, ref byte first, ref uint count) {
            if (count < data.Length) {
                count = (uint)data.Length;
                throw new ArgumentException("The buffer is too small; the length needed was written back.");
            }
            data.CopyTo(MemoryMarshal.CreateSpan(ref first, data.Length));
            count = (uint)data.Length;
        }
    }
}
