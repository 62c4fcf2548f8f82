using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanlaTor.NetworkTester
{
    /// <summary>
    /// A web page, IP address or file path to test, with its list of targets and its test state.
    /// </summary>
    [Serializable]
    public class TestItem
    {
        private int nextIndex;

        public string Name { get; set; } = string.Empty;
        public TestItemType Type { get; set; }
        public bool Enable { get; set; } = true;
        public List<Target> AddressList { get; set; } = new List<Target>();

        #region Test state

        [XmlIgnore]
        public bool Running { get; set; }

        [XmlIgnore]
        public int TestCounter { get; set; }

        [XmlIgnore]
        public int FailCounter { get; set; }

        [XmlIgnore]
        public bool LastStateOk { get; set; } = true;

        [XmlIgnore]
        public DateTime FailTime { get; set; }

        /// <summary>
        /// The target that NextTarget returned last.
        /// </summary>
        [XmlIgnore]
        public Target LastTarget { get; private set; }

        /// <summary>
        /// The next target of the address list, going round the list.
        /// </summary>
        [XmlIgnore]
        public Target NextTarget
        {
            get
            {
                if (nextIndex >= AddressList.Count)
                    nextIndex = 0;
                LastTarget = AddressList[nextIndex++];
                return LastTarget;
            }
        }

        #endregion
    }
}
