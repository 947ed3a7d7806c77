/*
 * Static setup for ProtocolBody sets its class id and two version values, creates five long-keyed
 * delegate dictionaries for construct, pack, unpack, load and visualize, then runs the five add
 * calls in that order.
 */
namespace Protocol
{
    using System.Collections.Generic;
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        static ProtocolBody()
        {
            CLASS_ID = 0xbd;
            usereflection = 0;
            constructDict = new Dictionary<long, DelegateConstruct>();
            packDict = new Dictionary<long, DelegatePack>();
            unpackDict = new Dictionary<long, DelegateUnpack>();
            loadDict = new Dictionary<long, DelegateLoad>();
            visualizeDict = new Dictionary<long, DelegateVisualize>();
            BASEVERSION = 1;
            CURRVERSION = 0x47;
            // The add calls run only after all five dictionaries exist, so each call starts from a
            // fresh, empty dictionary.
            addConstructDict();
            addPackDict();
            addUnpackDict();
            addLoadDict();
            addVisualizeDict();
        }
    }
}
