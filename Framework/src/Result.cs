using System.Runtime.Serialization;

namespace Framework.Objects
{
    /// <summary>
    /// The answer of a service operation: whether it succeeded and, if not, why.
    /// </summary>
    [DataContract]
    public class Result
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string Message { get; set; }
    }

    /// <summary>
    /// The answer of a service operation that returns a value.
    /// </summary>
    [DataContract]
    public class Result<T> : Result
    {
        [DataMember]
        public T Data { get; set; }
    }
}
