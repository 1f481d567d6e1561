using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace ServiceDb.LibHelper
{
    /// <summary>
    /// The device ID a licence is issued for, and the licence check.
    /// </summary>
    public class LibHelper
    {
        /// <summary>
        /// Base64 of a SHA-256 hash of this machine's identifiers; the same on every call.
        /// </summary>
        public Task<string> GenerateDeviceIdBase64Async()
        {
            return Task.Run(() =>
            {
                string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : string.Empty;
                string ids = string.Join("|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.Platform, machineId);
                using (SHA256 sha = SHA256.Create())
                {
                    return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(ids)));
                }
            });
        }

        /// <summary>
        /// True only when license is the Base64 of an ECDSA P-256 SHA-256 signature of deviceId
        /// (r and s of 32 bytes each, as .NET's ECDsa writes it, or DER) under publicKey, a Base64
        /// SubjectPublicKeyInfo. Malformed input gives false.
        /// </summary>
        public bool ValidateLicense(string license, string deviceId, string publicKey)
        {
            try
            {
                byte[] signature = Convert.FromBase64String(license.Trim());
                ISigner signer = SignerUtilities.GetSigner(signature.Length == 64 ? "SHA-256withPLAIN-ECDSA" : "SHA-256withECDSA");
                signer.Init(false, PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey)));
                byte[] data = Encoding.UTF8.GetBytes(deviceId);
                signer.BlockUpdate(data, 0, data.Length);
                return signer.VerifySignature(signature);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
