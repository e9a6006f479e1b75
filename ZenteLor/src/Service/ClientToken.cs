using System;
using System.Runtime.Serialization;

namespace ZenteLor.Service
{
    /// <summary>
    /// Identifies one registered client of the supervisor. The supervisor hands it out after
    /// Register and the client passes it back on every later call; two tokens are the same client
    /// when their ids match.
    /// </summary>
    [DataContract]
    public class ClientToken : IEquatable<ClientToken>
    {
        public ClientToken(Guid id, int processId)
        {
            Id = id;
            ProcessId = processId;
        }

        [DataMember]
        public Guid Id { get; private set; }

        [DataMember]
        public int ProcessId { get; private set; }

        public bool Equals(ClientToken other)
        {
            return other != null && other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ClientToken);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Id + " (pid " + ProcessId + ")";
        }
    }
}
