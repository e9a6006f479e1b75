using System;

namespace ZenteLor.Model.Serialization;

/// <summary>
/// Both ends of a duplication: it writes an element and reads the copy back, keeping resources and
/// tables aside in memory.
/// </summary>
interface IDuplicationSerializationController : ISerializationContext, IDeserializationContext, IDisposable
{
}
