using System;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// A target address or path of a test item.
    /// </summary>
    [Serializable]
    public class Target
    {
        public string Path { get; set; } = string.Empty;
    }
}
