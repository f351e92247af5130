// 此文件是 Trivial 库（Trivial.IO）的替身：本项目只用它把流按文本读完。
namespace Trivial.IO;

/// <summary>
/// 字符读取器。
/// </summary>
public class CharsReader : StreamReader
{
    /// <summary>
    /// 初始化字符读取器，按 UTF-8（或流的 BOM）读取。
    /// </summary>
    public CharsReader(Stream stream) : base(stream, System.Text.Encoding.UTF8, true)
    {
    }
}
