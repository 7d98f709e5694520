public sealed partial class TripleDesCipher
{
    public string Decrypt(string value)
    {
        // Input that is not Base64 throws FormatException before any decryption.
        byte[] data = System.Convert.FromBase64String(value);
        byte[] plain = mCSP.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
        return System.Text.Encoding.UTF8.GetString(plain);
    }
}
