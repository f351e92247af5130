/*
 * The loopback port chosen at module load is held only while it is read, then freed so the server
 * can bind it later. The resulting URL passes through the environment variable to the lazy start.
 */
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Trivial.Text;

namespace SYLEVO.Tests;

/// <summary>
/// 测试自己启动的替身服务器（stubs/server）：在程序集加载时选定回环端口并设置 SYLEVO_SERVER，首次使用时启动。
/// </summary>
internal static class StandIn
{
    /// <summary>
    /// The lazy start runs once for all tests. It waits for the server and makes one records
    /// request so the first test finds it answering.
    /// </summary>
    private static readonly Lazy<string> root = new(() =>
    {
        var url = Environment.GetEnvironmentVariable("SYLEVO_SERVER");
        var app = SylevoServer.StandInServer.Create(Path.Combine(AppContext.BaseDirectory, "catalog.json"), url);
        app.StartAsync().GetAwaiter().GetResult();
        using var http = new HttpClient();
        http.GetStringAsync(url + "/stub/records").GetAwaiter().GetResult();
        return url;
    });

    [ModuleInitializer]
    internal static void ChoosePort()
    {
        // Port 0 lets the operating system pick a free loopback port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Environment.SetEnvironmentVariable("SYLEVO_SERVER", $"http://127.0.0.1:{port}");
    }

    /// <summary>
    /// 确保服务器已启动。
    /// </summary>
    public static void Start() => _ = root.Value;

    /// <summary>
    /// 读取服务器记下的统计与设备注册。
    /// </summary>
    public static async Task<JsonObjectNode> RecordsAsync()
    {
        using var http = new HttpClient();
        return JsonObjectNode.TryParse(await http.GetStringAsync(root.Value + "/stub/records"));
    }
}
