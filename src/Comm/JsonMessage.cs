namespace Comm
{
    /// <summary>
    /// 接口返回的消息：code、msg、result
    /// </summary>
    public class JsonMessage<T>
    {
        public int code { get; set; }
        public string msg { get; set; }
        public T result { get; set; }
    }
}
