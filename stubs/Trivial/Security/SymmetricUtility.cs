// 此文件是 Trivial 库（Trivial.Security）的替身：只含本项目调用的哈希与对称加解密。
using System.Security.Cryptography;
using System.Text;

namespace Trivial.Security;

/// <summary>
/// 哈希工具。
/// </summary>
public static class HashUtility
{
    /// <summary>
    /// 计算字符串 UTF-8 字节的哈希，返回十六进制小写字符串。
    /// </summary>
    public static string ComputeHashString(Func<HashAlgorithm> h, string plainText)
    {
        using var alg = h();
        return Convert.ToHexStringLower(alg.ComputeHash(Encoding.UTF8.GetBytes(plainText ?? string.Empty)));
    }
}

/// <summary>
/// 对称加密工具。
/// </summary>
public static class SymmetricUtility
{
    /// <summary>
    /// 以给定的密钥与初始向量字符串（UTF-8）加密，返回 Base64 字符串。
    /// </summary>
    public static string Encrypt(Func<SymmetricAlgorithm> alg, string plainText, string key, string iv)
    {
        using var a = Create(alg, key, iv);
        using var t = a.CreateEncryptor();
        var bytes = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
        return Convert.ToBase64String(t.TransformFinalBlock(bytes, 0, bytes.Length));
    }

    /// <summary>
    /// 解密 Base64 字符串，返回 UTF-8 文本。
    /// </summary>
    public static string DecryptText(Func<SymmetricAlgorithm> alg, string cipherText, string key, string iv)
    {
        using var a = Create(alg, key, iv);
        using var t = a.CreateDecryptor();
        var bytes = Convert.FromBase64String(cipherText);
        return Encoding.UTF8.GetString(t.TransformFinalBlock(bytes, 0, bytes.Length));
    }

    private static SymmetricAlgorithm Create(Func<SymmetricAlgorithm> alg, string key, string iv)
    {
        var a = alg();
        a.Key = Encoding.UTF8.GetBytes(key);
        a.IV = Encoding.UTF8.GetBytes(iv);
        return a;
    }
}
