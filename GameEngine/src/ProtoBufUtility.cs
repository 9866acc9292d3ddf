/*
 * Turns objects into byte arrays and back, using a new HeoresProtoBufSerializer and an in-memory
 * stream for each call. Both methods catch every exception, log its message and stack trace, and
 * return null. Null is therefore the failure signal that callers must check.
 */
using UnityEngine;
using System;
using System.IO;
using System.Reflection;
using ProtoBuf.Meta;
using Protobuf;
using com.galralor;


///<summary>
/// Protobuf序列化/反序列化工具
/// object  转换为字节流
/// byte[]  转换为指定类型的对象
///<summary>

[Obfuscation(Exclude=true)]
public class ProtoBufUtility
{
    #region 序列化 -- 把类型(类，可以包含大量的子类型)转换为字节序列
	public static byte[]  ObjectToBytes(object obj) 
    {
        HeoresProtoBufSerializer serializer = new HeoresProtoBufSerializer();
        try
        {
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms,obj);
                // ToArray copies only the bytes written, not the stream's whole internal buffer.
                byte[] bytes = ms.ToArray();
                return bytes;
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace);
        }
        return null;
    }
    
	 public  static object  BytesToObject(byte[] bytes, Type type) 
    {
        // 反序列化出的二进制流不能为null
        if (bytes == null || bytes.Length==0)
            return null;
        
        HeoresProtoBufSerializer serializer=new HeoresProtoBufSerializer();
        try
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // A null second argument and the target type go straight to the serializer; the
                // caller must cast the returned object.
                object obj = serializer.Deserialize(ms,null,type);
                return obj;
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace);
        }
        return null;
    }

    #endregion

}
