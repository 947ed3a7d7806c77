/*
 * Declares shared behaviac behavior-tree types: operator kinds, action-result flags, child-finish,
 * exit, success and failure policies, node status, log and trigger modes, interfaces for
 * customized properties, loggable values and value comparison, and a node handler delegate.
 */
namespace behaviac {
    public enum EOperatorType {
        E_INVALID,
        E_ASSIGN,
        E_ADD,
        E_SUB,
        E_MUL,
        E_DIV,
        E_EQUAL,
        E_NOTEQUAL,
        E_GREATER,
        E_GREATEREQUAL,
        E_LESS,
        E_LESSEQUAL,
    }

    [System.Flags]
    public enum EActionResult {
        EAR_none = 0,
        EAR_success = 1 << 0,
        EAR_failure = 1 << 1,
        /// <summary>
        /// EAR_success and EAR_failure are separate bits, 1 and 2, so EAR_all is 3 and a bitwise
        /// AND tests either; EAR_none matches neither.
        /// </summary>
        EAR_all = EAR_success | EAR_failure,
    }

    public enum CHILDFINISH_POLICY {
        CHILDFINISH_ONCE = 0,
        CHILDFINISH_LOOP = 1,
    }
    public enum EXIT_POLICY   { EXIT_NONE = 0, EXIT_ABORT_RUNNINGSIBLINGS = 1 };

    public enum SUCCESS_POLICY { SUCCEED_ON_ONE = 0, SUCCEED_ON_ALL = 1 };
    public enum FAILURE_POLICY { FAIL_ON_ONE = 0, FAIL_ON_ALL = 1 };

    [TypeMetaInfoAttribute()]
    public enum EBTStatus {
        /// <summary>
        /// BT_INVALID is 0, so a default EBTStatus is invalid rather than success, failure or
        /// running.
        /// </summary>
        BT_INVALID = 0,
        BT_SUCCESS = 1,
        BT_FAILURE = 2,
        BT_RUNNING = 3
    }

    public enum ERefType { ERT_Undefined = 0, ERT_ValueType = 1 };

    public enum LogMode {
        ELM_tick,
        ELM_breaked,
        ELM_continue,
        ELM_jump,
        ELM_return,
        ELM_log,
    };

    public enum TriggerMode {
        TM_Transfer,
        TM_Return,
    };

    public interface ICustomizedProperty : IProperty {
        IInstantiatedVariable Instantiate();
    }

    public interface IValue {
        void Log(Agent agent, string name, bool bForce);
    }

    public interface ICompareValue {
        bool ItemEqual(System.Collections.IList ll, System.Collections.IList rl, int index);
        bool MemberEqual(object lo, object ro, System.Reflection.FieldInfo field);
    };

    public delegate bool NodeHandler_t(BehaviorTask task, Agent agent, object user_data);
}
