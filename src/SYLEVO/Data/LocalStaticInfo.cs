/*
 * Keeps the signed-in session, device identity and membership data in static properties for the
 * whole process, and persists them to settings/user.data in the app's local cache folder.
 * SaveAsync serializes that state to JSON, tries AES encryption, then writes a short header plus
 * Base64Url text. LoadAsync strips the header, decodes, decrypts when the header says so, and
 * hands the JSON to Set, which replaces the state. DeltaUpdate instead changes only the fields
 * present in a payload. Both file methods swallow the listed exceptions, so a missing or corrupt
 * file leaves the current values as they are.
 */
using SYLEVO.Account;
using System;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Trivial.Net;
using Trivial.Security;
using Trivial.Text;
using Trivial.Web;
using Windows.Storage;

namespace SYLEVO.Data;

/// <summary>
/// 本地静态信息。
/// </summary>
public static class LocalStaticInfo
{
    /// <summary>
    /// Key and IV passed to the AES helpers in Encrypt and Decrypt; a file written with one pair
    /// cannot be decrypted with another.
    /// </summary>
    private const string aesIv = "IV_PLACEHOLDER16";
    private const string aesKey = "KEY_PLACEHOLDER_0123456789ABCDEF";

    /// <summary>
    /// Returned by Version when the assembly reports no version.
    /// </summary>
    internal const string HardcodeVersion = "6.0.0.0";

    /// <summary>
    /// 启动识别 ID。
    /// </summary>
    public static readonly string StartId = Guid.NewGuid().ToString();

    /// <summary>
    /// 获取用户信息。
    /// </summary>
    public static QyUserInfo User { get; internal set; }

    /// <summary>
    /// 获取 VIP 信息。
    /// </summary>
    public static QyVipInfo Vip { get; internal set; }

    /// <summary>
    /// 获取挂件。
    /// </summary>
    public static QyUserPendantInfo Pendant { get; internal set; }

    /// <summary>
    /// 获取是否已登录。
    /// </summary>
    public static bool HasSignedIn => User?.HasSignedIn == true && !string.IsNullOrWhiteSpace(AuthCookie);

    /// <summary>
    /// 获取或设置设备标识。
    /// </summary>
    public static string DeviceId { get; internal set; }

    /// <summary>
    /// 获取或设置设备指纹。
    /// </summary>
    internal static string DeviceFingerprint { get; set; }

    /// <summary>
    /// 获取 Cookie 记录。
    /// </summary>
    internal static string AuthCookie { get; set; }

    /// <summary>
    /// 平台 ID。
    /// </summary>
    public const string PlatformId = "119";

    /// <summary>
    /// 平台代码。
    /// </summary>
    public const string PlatformCode = "PLATFORM_CODE_PH";

    /// <summary>
    /// 平台 ID。
    /// </summary>
    public const string PlatformFullId = "1_11_119";

    /// <summary>
    /// 获取应用程序的版本。
    /// </summary>
    public static string Version
    {
        get
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v is null ? HardcodeVersion : $"{v.Major}.{v.Minor}.{v.Build}.{v.Revision}";
        }
    }

    /// <summary>
    /// 获取兼容客户端版本。
    /// </summary>
    public static string CompatibleVersion
    {
        get
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v is null || v.Major < 9 ? "9.0.0.0" : $"{v.Major}.{v.Minor}.{v.Build}.{v.Revision}";
        }
    }

    /// <summary>
    /// 获取用户 ID。
    /// </summary>
    public static string UserId => User?.Id;

    /// <summary>
    /// 获取会员状态。
    /// </summary>
    public static int VipStatus
    {
        get
        {
            string s = Vip?.Status?.Trim();
            // Yields -1 when there is no VIP info, no status, or a status that is not an integer;
            // " 3 " parses to 3 after trimming.
            return string.IsNullOrWhiteSpace(s) || !int.TryParse(s, out int i) ? -1 : i;
        }
    }

    /// <summary>
    /// 获取代理类型。
    /// </summary>
    public static int AgentType => 30;

    /// <summary>
    /// 加载本地持久化数据。
    /// </summary>
    /// <returns>任务。</returns>
    public static async Task LoadAsync()
    {
        try
        {
            // Creates the folder and file when missing, so a first run reads empty text and skips
            // the parsing below.
            StorageFile file = await GetCacheFileAsync();
            string text = await FileIO.ReadTextAsync(file);
            text = text?.Trim();
            // Text under 20 characters counts as no data; the header alone takes 4 or 8 of them.
            if (!string.IsNullOrEmpty(text) && text.Length >= 20)
            {
                // The fourth character is the flag written by SaveAsync: '1' means the 4-character
                // header "q e1" before plain JSON, any other value skips an 8-character header.
                char c = text[3];
                text = text.Substring(c == '1' ? 4 : 8, text.Length - (c == '1' ? 4 : 8));
                text = WebFormat.Base64UrlDecodeToString(text);
                // Only flag '2' is decrypted; if decryption fails, the decoded text is parsed as
                // it is.
                if (c == '2')
                    text = Decrypt(text) ?? text;
                Set(JsonObjectNode.TryParse(text));
            }
        }
        catch (FormatException) { }
        catch (ArgumentException) { }
        catch (InvalidOperationException) { }
        catch (UnauthorizedAccessException) { }
        catch (NotSupportedException) { }
        catch (NullReferenceException) { }
        catch (System.Text.Json.JsonException) { }
        catch (System.IO.IOException) { }
        catch (SecurityException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }
    }

    /// <summary>
    /// 保存本地持久化数据。
    /// </summary>
    /// <returns>任务。</returns>
    public static async Task<bool> SaveAsync()
    {
        try
        {
            StorageFile file = await GetCacheFileAsync();
            JsonObjectNode json = new();
            json.SetValue("auth", AuthCookie);
            json.SetValue("cid", DeviceId);
            json.SetValue("dfp", DeviceFingerprint);
            // User, VIP and pendant objects are nested under the short keys that Set and
            // DeltaUpdate read back.
            json["u"] = JsonObjectNode.ConvertFrom(User);
            json["vip"] = JsonObjectNode.ConvertFrom(Vip);
            json["pendant"] = JsonObjectNode.ConvertFrom(Pendant);
            Pendant?.FillData();

            string text = json.ToString();
            string plainText = text;
            // Encrypt returns its input unchanged on failure, so comparing with the plain text is
            // how success is detected.
            text = Encrypt(text);
            bool encrypt = text != plainText;
            // The four hex digits only pad the header to a fixed 8 characters, e.g. r = 255 gives
            // the flag "200ff"; LoadAsync skips them without reading their value.
            int r = new Random(new Random().Next()).Next(65536);
            string f = encrypt ? $"2{r:x4}" : "1";
            // The header is "q e1" or "q e2xxxx", matching the offsets LoadAsync cuts off.
            text = $"q e{f}" + WebFormat.Base64UrlEncode(text);
            await FileIO.WriteTextAsync(file, text);
            return true;
        }
        catch (FormatException) { }
        catch (ArgumentException) { }
        catch (InvalidOperationException) { }
        catch (UnauthorizedAccessException) { }
        catch (NotSupportedException) { }
        catch (NullReferenceException) { }
        catch (System.Text.Json.JsonException) { }
        catch (System.IO.IOException) { }
        catch (SecurityException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }
        // Reached only after one of the caught exceptions, so false means the save did not
        // complete.
        return false;
    }

    internal static void Set(JsonObjectNode json)
    {
        if (json is null)
            return;
        // The cookie is always replaced, becoming null when the key is absent, while device id and
        // fingerprint keep their values unless the JSON has a non-blank replacement.
        AuthCookie = json.TryGetStringValue("auth");
        string str;
        if (!string.IsNullOrWhiteSpace(str = json.TryGetStringValue("cid")))
            DeviceId = str;
        if (!string.IsNullOrWhiteSpace(str = json.TryGetStringValue("dfp")))
            DeviceFingerprint = str;
        // Each object becomes null when its key is missing or fails to deserialize, so Set fully
        // replaces the user data.
        User = TryDeserializeValue<QyUserInfo>(json, "u");
        Vip = TryDeserializeValue<QyVipInfo>(json, "vip");
        Pendant = TryDeserializeValue<QyUserPendantInfo>(json, "pendant");
        Pendant?.FillData();
    }

    internal static void DeltaUpdate(JsonObjectNode json)
    {
        if (json is null)
            return;
        // Each field changes only when its key is present and its value does not read as boolean
        // false, so {"auth": false} leaves the cookie untouched.
        if (HasProperty(json, "auth"))
            AuthCookie = json.TryGetStringValue("auth");
        // Device id and fingerprint also ignore blank strings, so a delta cannot clear them.
        if (HasProperty(json, "cid", true))
            DeviceId = json.TryGetStringValue("cid");
        if (HasProperty(json, "dfp", true))
            DeviceFingerprint = json.TryGetStringValue("dfp");
        // An object is replaced when its key is present and deserialization does not throw; the
        // new value may still be null.
        if (TryDeserializeValue(json, "u", out QyUserInfo u))
            User = u;
        if (TryDeserializeValue(json, "vip", out QyVipInfo vip))
            Vip = vip;
        if (TryDeserializeValue(json, "pendant", out QyUserPendantInfo pendant))
        {
            Pendant = pendant;
            Pendant?.FillData();
        }
    }

    private static bool HasProperty(JsonObjectNode json, string key, bool emptyStringCheck = false)
    {
        return json?.ContainsKey(key) == true
            && json.TryGetBooleanValue(key) != false
            && (!emptyStringCheck || !string.IsNullOrWhiteSpace(json.TryGetStringValue(key)));
    }

    private static bool TryDeserializeValue<T>(JsonObjectNode json, string key, out T result) where T : class
    {
        if (json is null || !json.ContainsKey(key))
        {
            result = default;
            return false;
        }

        if (json.ValueKind == System.Text.Json.JsonValueKind.Null)
        {
            result = default;
            return true;
        }

        try
        {
            result = json.DeserializeValue<T>(key);
            return true;
        }
        catch (ArgumentException) { }
        catch (System.Text.Json.JsonException) { }
        catch (NullReferenceException) { }
        // Caught deserialization errors report false, which Set turns into null and DeltaUpdate
        // into no change.
        result = default;
        return false;
    }

    private static T TryDeserializeValue<T>(JsonObjectNode json, string key) where T : class
    {
        return TryDeserializeValue(json, key, out T value) ? value : null;
    }

    private static async Task<StorageFile> GetCacheFileAsync()
    {
        // Both calls use OpenIfExists, so the same file is reused across runs and created on first
        // use.
        StorageFolder folder = await ApplicationData.Current.LocalCacheFolder.CreateFolderAsync("settings",
            CreationCollisionOption.OpenIfExists);
        return await folder.CreateFileAsync("user.data", CreationCollisionOption.OpenIfExists);
    }

    private static string Encrypt(string s, bool test = false)
    {
        try
        {
            // A blank result or a caught exception returns the input unchanged.
            string r = SymmetricUtility.Encrypt(Aes.Create, s, aesKey, aesIv);
            if (string.IsNullOrWhiteSpace(r))
                return s;
            if (!test)
                return r;
            // With test set, the cipher text is kept only if it decrypts back to exactly the
            // input.
            string s2 = Decrypt(r);
            return s == s2 ? r : s;
        }
        catch (NotImplementedException) { }
        catch (NotSupportedException) { }
        catch (FormatException) { }
        catch (ArgumentException) { }
        catch (SecurityException) { }
        catch (UnauthorizedAccessException) { }
        catch (CryptographicException) { }
        catch (NullReferenceException) { }
        catch (InvalidOperationException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }
        return s;
    }

    private static string Decrypt(string s)
    {
        try
        {
            // Null on any caught failure lets callers fall back, as LoadAsync does with ??.
            return SymmetricUtility.DecryptText(Aes.Create, s, aesKey, aesIv);
        }
        catch (NotImplementedException) { }
        catch (NotSupportedException) { }
        catch (FormatException) { }
        catch (ArgumentException) { }
        catch (SecurityException) { }
        catch (UnauthorizedAccessException) { }
        catch (CryptographicException) { }
        catch (NullReferenceException) { }
        catch (InvalidOperationException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }
        return null;
    }
}
