/*
 * Declares a class holding two private static boolean flags, both initially false.
 */
using UnityEngine;
using PbProtocol;
using Zalvolio;

public class DiffAccountHandler
{
    static bool bDiffAccount = false;
    static bool bNeedHandleExtern = false;
}
