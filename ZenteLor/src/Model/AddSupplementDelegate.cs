/*
 * Callback that receives a named, typed supplement as raw bytes.
 */
using System;

namespace ZenteLor.Model;
public delegate void AddSupplementDelegate(String name, String contentType, Byte[] value);
