/*
 * Exercises Key through its COM-style interfaces, which pass each buffer as a ref to its first
 * byte plus a length. The tests cover signing, verification, blob export and import,
 * certificate-backed keys and the cancel event. The Sign and Export helpers hand in an oversized
 * buffer and cut it to the length written back, so each test sees exact bytes. Verify throws
 * rather than returning false, so failed checks are asserted as exceptions.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using sfFTPLib;
using Xunit;

public class KeyTests {

    /// <summary>
    /// Data is the input signed in every test, and the data checked by most Verify calls.
    /// </summary>
    private static readonly byte[] Data = Encoding.UTF8.GetBytes("RETR report.txt");

    /// <summary>
    /// The 1024-byte buffer is larger than any signature made here. The length goes in as that
    /// capacity and comes back as the signature's size, 256 for a 2048-bit RSA key, so the slice
    /// returns just the signature.
    /// </summary>
    private static byte[] Sign(IKey key, uint flags = 0) {
        var signature = new byte[1024];
        uint length = (uint)signature.Length;
        key.Sign(HashAlgo.SHA256, ref Data[0], (uint)Data.Length, out signature[0], ref length, flags);
        return signature[..(int)length];
    }

    private static void Verify(IKey key, byte[] signature, byte[] data, uint flags = 0) {
        key.Verify(HashAlgo.SHA256, ref signature[0], (uint)signature.Length, ref data[0], (uint)data.Length, flags);
    }

    /// <summary>
    /// 4096 bytes hold the blobs exported here, and the slice keeps only the length written back.
    /// </summary>
    private static byte[] Export(IKey key, string blobType) {
        var blob = new byte[4096];
        uint length = (uint)blob.Length;
        key.ExportKey(blobType, out blob[0], ref length);
        return blob[..(int)length];
    }

    /// <summary>
    /// The provider name must match exactly and the algorithm name must be known; no key material
    /// exists until Generate or ImportBlob.
    /// </summary>
    private static INCryptKey NewNCryptKey(string algorithm) {
        INCryptKey key = new Key();
        key.Initialize("Microsoft Software Key Storage Provider");
        key.CreatePersistedKey(algorithm);
        return key;
    }

    [Fact]
    public void RsaKeySignsVerifiesAndRefusesAChangedInput() {
        IOpenSSLKey key = new Key();
        key.Initialize(KeyAlgo.RSA);
        key.Generate(2048);
        byte[] signature = Sign(key);
        Verify(key, signature, Data);
        Assert.Throws<CryptographicException>(() => Verify(key, signature, Encoding.UTF8.GetBytes("RETR other.txt")));

        // 0x8 asks for PSS padding, while flags 0 means PKCS#1 v1.5, so a PSS signature checked
        // without the flag must fail.
        byte[] pss = Sign(key, 0x8);
        Verify(key, pss, Data, 0x8);
        Assert.Throws<CryptographicException>(() => Verify(key, pss, Data));

        // A 16-byte buffer is too small, so Sign throws, but first writes back the length it
        // needed: 2048 bits / 8 = 256 bytes.
        var small = new byte[16];
        uint length = (uint)small.Length;
        Assert.Throws<ArgumentException>(() => key.Sign(HashAlgo.SHA256, ref Data[0], (uint)Data.Length, out small[0], ref length, 0));
        Assert.Equal(256u, length);
    }

    [Fact]
    public void EcdsaPublicBlobVerifiesElsewhereAndPrivateBlobFollowsTheExportPolicy() {
        INCryptKey key = NewNCryptKey("ECDSA");
        key.Generate(256);
        // The public blob from one key lets a second key verify signatures made by the first.
        byte[] publicBlob = Export(key, "PUBLICBLOB");
        INCryptKey other = NewNCryptKey("ECDSA");
        other.ImportBlob("PUBLICBLOB", ref publicBlob[0], (uint)publicBlob.Length);
        Verify(other, Sign(key), Data);

        // Without the Export Policy property the private blob is refused. 0x2 is the
        // plaintext-export bit, passed as four bytes that are read back little-endian.
        Assert.Throws<CryptographicException>(() => Export(key, "PRIVATEBLOB"));
        byte[] policy = BitConverter.GetBytes(0x2u);
        key.SetProperty("Export Policy", ref policy[0], (uint)policy.Length, 0);
        byte[] privateBlob = Export(key, "PRIVATEBLOB");
        // Importing the private blob replaces other's public-only key, so other can now sign and
        // key can verify.
        other.ImportBlob("PRIVATEBLOB", ref privateBlob[0], (uint)privateBlob.Length);
        Verify(key, Sign(other), Data);

        // Each of these is an argument error: an unknown blob type, an unknown property, an
        // unknown algorithm name, and any other provider name.
        Assert.Throws<ArgumentException>(() => Export(key, "OTHERBLOB"));
        Assert.Throws<ArgumentException>(() => key.SetProperty("Length", ref policy[0], (uint)policy.Length, 0));
        Assert.Throws<ArgumentException>(() => NewNCryptKey("AES"));
        Assert.Throws<ArgumentException>(() => new Key().Initialize("Other Provider"));
    }

    [Fact]
    public void CertificateKeyVerifiesWhatItsPrivateKeySigned() {
        using RSA rsa = RSA.Create(2048);
        // The certificate is self-signed with the same RSA key, so its public key matches the
        // signature made outside Key.
        var request = new CertificateRequest("CN=ftp.test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1));
        byte[] signature = rsa.SignData(Data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

        var key = new Key();
        ((INCryptKeyCustom)key).Initialize(certificate.Handle);
        Assert.NotEqual(0ul, ((INCryptKeyCustom)key).GetHandle());
        Verify(key, signature, Data);
        Assert.ThrowsAny<CryptographicException>(() => Sign(key));
    }

    [Fact]
    public void SetCancelEventStopsGenerate() {
        IOpenSSLKey key = new Key();
        key.Initialize(KeyAlgo.RSA);
        ((IObjectWithCancelEvent)key).GetCancelEvent(out IntPtr handle);
        // The handle is wrapped without ownership (false), so disposing this wrapper leaves the
        // key's own event open. Set signals the same event that Key checks.
        using var cancel = new ManualResetEvent(false) { SafeWaitHandle = new SafeWaitHandle(handle, false) };
        cancel.Set();
        // Generate checks the event before creating anything, so it throws and the key stays null;
        // Sign then finds no key.
        Assert.Throws<OperationCanceledException>(() => key.Generate(2048));
        Assert.Throws<InvalidOperationException>(() => Sign(key));
    }
}
