using System;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// What a test item checks. Items saved before the type existed are NotSet.
    /// </summary>
    [Serializable]
    public enum TestItemType { NotSet, Web_Page, IP_Address, File_Path };
}
