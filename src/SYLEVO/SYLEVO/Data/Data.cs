/*
 * Reads a nested object out of a parsed response, and reads and writes values in named containers
 * of the app's local settings store. GetTvgBaseInfo returns the object found at data then
 * base_data. The two settings methods open the requested container in LocalSettings, creating it
 * when it is absent. Each one swallows a fixed set of exception types, so the caller gets null or
 * false instead of a thrown error.
 */
using System;
using System.Text.Json;
using Trivial.Text;

namespace SYLEVO.Data;

/// <summary>
/// 请求服务。
/// </summary>
internal static partial class DataService
{
    /// <summary>
    /// 获取 TVG 基础信息。
    /// </summary>
    /// <param name="json">数据。</param>
    /// <returns>根节点。</returns>
    public static JsonObjectNode GetTvgBaseInfo(JsonObjectNode json)
    {
        // A null input gives null through the null-conditional call, so callers can pass an
        // unchecked response straight in.
        return json?.TryGetObjectValue("data", "base_data");
    }

    /// <summary>
    /// 获取设置。
    /// </summary>
    /// <param name="folder">存储文件夹。</param>
    /// <param name="key">键。</param>
    /// <returns>字符串。</returns>
    public static string GetSettingsString(string folder, string key)
    {
        try
        {
            // The Always disposition opens the container if it exists and creates it otherwise, so
            // even a plain read can leave an empty container behind.
            var fd = Windows.Storage.ApplicationData.Current.LocalSettings.CreateContainer(folder, Windows.Storage.ApplicationDataCreateDisposition.Always);
            // The `as` cast gives null both when the key is missing and when the stored value is
            // not a string, such as a stored number or boolean.
            return fd.Values.TryGetValue(key, out var val) ? val as string : null;
        }
        catch (InvalidOperationException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (AggregateException)
        {
        }

        // Only the caught exception types reach this line; any other exception type still
        // propagates to the caller.
        return null;
    }

    /// <summary>
    /// 设置设置。
    /// </summary>
    /// <param name="folder">存储文件夹。</param>
    /// <param name="key">键。</param>
    /// <param name="value">值。</param>
    /// <returns>是否成功。</returns>
    public static bool SetSettings(string folder, string key, object value)
    {
        try
        {
            // This creates the container on demand in the same way as the read, so the first write
            // to a new folder name needs no setup.
            var fd = Windows.Storage.ApplicationData.Current.LocalSettings.CreateContainer(folder, Windows.Storage.ApplicationDataCreateDisposition.Always);
            // Indexer assignment adds the key or overwrites its existing value.
            fd.Values[key] = value;
            return true;
        }
        catch (InvalidOperationException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        catch (System.Security.SecurityException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
        }
        catch (NullReferenceException)
        {
        }
        catch (NotSupportedException)
        {
        }
        catch (AggregateException)
        {
        }

        // False means one of the caught exceptions was raised while opening the container or
        // storing the value.
        return false;
    }
}
