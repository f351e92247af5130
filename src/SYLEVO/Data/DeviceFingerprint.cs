/*
 * Produces a device fingerprint that expires 30 days later. A non-blank incoming value is kept
 * after trimming. Otherwise a new value is hashed with SHA-256 from the machine, user, OS,
 * architecture, app version and a random GUID. The result is returned as an already completed
 * task, so nothing runs asynchronously.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Trivial.Security;

namespace SYLEVO.Data;

/// <summary>
/// 设备指纹。
/// </summary>
public class DeviceFingerprint
{
    /// <summary>
    /// 有效期。
    /// </summary>
    private static readonly TimeSpan Lifetime = TimeSpan.FromDays(30);

    /// <summary>
    /// 获取指纹值。
    /// </summary>
    public string Value { get; private init; }

    /// <summary>
    /// 获取过期时间。
    /// </summary>
    public DateTime Expiration { get; private init; }

    /// <summary>
    /// 续期设备指纹：已有的指纹延长有效期，没有时由设备信息与应用版本生成新的指纹。
    /// </summary>
    /// <param name="current">当前的指纹。</param>
    /// <param name="version">应用版本。</param>
    /// <returns>续期后的指纹。</returns>
    public static Task<DeviceFingerprint> Renew(string current, string version)
    {
        var value = current?.Trim();
        if (string.IsNullOrEmpty(value))
        {
            // The GUID makes each generated value unique, so two blank renewals on the same
            // machine give different fingerprints.
            var info = $"{Environment.MachineName}|{Environment.UserName}|{RuntimeInformation.OSDescription}|{RuntimeInformation.OSArchitecture}|{version}|{Guid.NewGuid()}";
            value = HashUtility.ComputeHashString(SHA256.Create, info);
        }

        // The expiration is counted from local time, not UTC.
        return Task.FromResult(new DeviceFingerprint
        {
            Value = value,
            Expiration = DateTime.Now + Lifetime,
        });
    }
}
