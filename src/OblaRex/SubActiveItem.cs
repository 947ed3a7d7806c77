/*
 * Plain data record for one sub-item: ids, description and jump fields, progress counters with
 * preset defaults, a FinishState and a list of reward items.
 */
using System.Collections.Generic;
using PbProtocol;

namespace OblaRex
{
    public class SubActiveItem
    {
        public int id;
        public int mainId;
        public string desc = string.Empty;
        public string jumpType = string.Empty;
        public string jumpArg = string.Empty;
        public int allNeed = 50;
        public int curNum = 15;
        public int showindex;
        public FinishState m_CurState;
        public List<PbProtocol.AttrItem> Rewards = new List<PbProtocol.AttrItem>();
    }
}
