/*
 * Builds a form body for a POST and reads the server's ampersand-separated reply back in order.
 * BeginWrite, Write and EndWrite turn name/value pairs into the UTF-8 BYTES and the Content-Type
 * header for a WWW request; BeginRead splits the reply, and each ReadInt or ReadString takes the
 * next value, or an empty string once all are used. Each Begin call sets the encode flag, which
 * decides URL escaping in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

//与php服务器通信的数据流:
//发送为表单 name=value&name=value (application/x-www-form-urlencoded);
//返回为按顺序排列的数值 value&value&..., 依次以 ReadInt/ReadString 读出.
//encode 为 true 时数值经 URL 编码,可含换行与中文.
public class PostStream
{
    public byte[] BYTES = new byte[0];
    public Dictionary<string, string> Headers = new Dictionary<string, string>();

    StringBuilder sb;
    string[] values;
    int pos;
    bool encode;

    public void BeginWrite(bool encode)
    {
        this.encode = encode;
        sb = new StringBuilder();
    }

    public void Write(string name, string value)
    {
        if (sb.Length > 0) sb.Append('&');
        sb.Append(Code(name)).Append('=').Append(Code(value ?? string.Empty));
    }

    public void EndWrite()
    {
        BYTES = Encoding.UTF8.GetBytes(sb.ToString());
        Headers["Content-Type"] = "application/x-www-form-urlencoded";
    }

    public void BeginRead(WWW www, bool encode)
    {
        this.encode = encode;
        values = www.text.Split('&');
        pos = 0;
    }

    public void ReadInt(ref int value)
    {
        int v;
        // A missing or non-numeric value leaves value unchanged but still uses up its place.
        if (int.TryParse(Next(), out v)) value = v;
    }

    public void ReadString(ref string value)
    {
        value = Next();
    }

    public void EndRead()
    {
        values = null;
    }

    string Next()
    {
        if (values == null || pos >= values.Length) return string.Empty;
        string v = values[pos++];
        return encode ? Uri.UnescapeDataString(v.Replace('+', ' ')) : v;
    }

    string Code(string v)
    {
        return encode ? Uri.EscapeDataString(v) : v;
    }
}
