// 替代品：Furion HttpRemote（包源未提供）……multipart/form-data 表单构建器，只含调用方用到的成员
using System.Net.Http.Headers;
using System.Text;

namespace Furion.HttpRemote;

/// <summary>
/// multipart/form-data 表单内容构建器
/// </summary>
public class HttpMultipartFormDataBuilder
{
    /// <summary>
    /// 默认文件内容类型
    /// </summary>
    private const string DefaultFileContentType = "application/octet-stream";

    /// <summary>
    /// 已添加的表单项
    /// </summary>
    private readonly List<(HttpContent Content, string Name, string FileName)> _parts = new();

    /// <summary>
    /// 添加字节数组文件
    /// </summary>
    /// <param name="byteArray">文件字节</param>
    /// <param name="name">表单项名称</param>
    /// <param name="fileName">文件名</param>
    /// <param name="contentType">文件内容类型，默认 application/octet-stream</param>
    /// <returns><see cref="HttpMultipartFormDataBuilder"/></returns>
    public virtual HttpMultipartFormDataBuilder AddFileAsByteArray(byte[] byteArray, string name, string fileName = null, string contentType = null)
    {
        ArgumentNullException.ThrowIfNull(byteArray);
        ArgumentException.ThrowIfNullOrWhiteSpace(name);

        var content = new ByteArrayContent(byteArray);
        content.Headers.ContentType = MediaTypeHeaderValue.Parse(string.IsNullOrWhiteSpace(contentType) ? DefaultFileContentType : contentType);
        _parts.Add((content, name, string.IsNullOrWhiteSpace(fileName) ? name : fileName));
        return this;
    }

    /// <summary>
    /// 读取磁盘文件并以字节数组添加
    /// </summary>
    /// <param name="fileName">文件路径，上传的文件名取其中的文件名部分</param>
    /// <param name="name">表单项名称</param>
    /// <param name="contentType">文件内容类型</param>
    /// <param name="fileContentType">文件内容类型（与 contentType 二选一，contentType 优先）</param>
    /// <returns><see cref="HttpMultipartFormDataBuilder"/></returns>
    public virtual HttpMultipartFormDataBuilder AddFileAsByteArray(string fileName, string name, string contentType = null, string fileContentType = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(fileName);

        var type = !string.IsNullOrWhiteSpace(contentType) ? contentType : fileContentType;
        return AddFileAsByteArray(File.ReadAllBytes(fileName), name, Path.GetFileName(fileName), type);
    }

    /// <summary>
    /// 添加文本表单项：简单值取其文本，其余序列化为 JSON
    /// </summary>
    /// <param name="value">表单项值</param>
    /// <param name="name">表单项名称</param>
    /// <param name="encoding">文本编码，默认 UTF-8</param>
    /// <returns><see cref="HttpMultipartFormDataBuilder"/></returns>
    public virtual HttpMultipartFormDataBuilder AddFormItem(object value, string name, Encoding encoding = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
        if (value == null) return this;

        _parts.Add((new StringContent(HttpRemoteValues.ToText(value), encoding ?? Encoding.UTF8), name, null));
        return this;
    }

    /// <summary>
    /// 构建 multipart/form-data 请求内容
    /// </summary>
    internal MultipartFormDataContent Build()
    {
        var multipart = new MultipartFormDataContent();
        foreach (var (content, name, fileName) in _parts)
        {
            if (fileName == null) multipart.Add(content, name);
            else multipart.Add(content, name, fileName);
        }
        return multipart;
    }
}
