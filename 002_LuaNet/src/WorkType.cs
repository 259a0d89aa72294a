namespace LuaNet
{
    /// <summary>
    /// How a queued callback is run: Send blocks the caller until it is done, Post does not.
    /// </summary>
    internal enum WorkType
    {
        Send,
        Post
    }
}
