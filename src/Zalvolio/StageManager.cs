/*
 * Keeps a stack of IStage objects and changes it only through a queue of deferred actions. A
 * switch request is checked, optionally handed to the stage type's nested Prepare class, which
 * calls back when ready, and then queued as a Sleep of the current stage followed by a Switch to a
 * new instance. SwitchBack queues a Pop followed by an Awake. Tick drains the whole queue, so
 * OnExit and OnEnter run during the next Tick rather than inside the request.
 */
using System;
using System.Collections.Generic;

namespace Zalvolio {
	public class IStage {
		public IStage(string stageName) {
			this.stageName = stageName;
		}
		public string stageName {
			get; private set;
		}

		public virtual void OnEnter(params object[] args) {
		}

		public virtual void OnExit(params object[] args) {
		}

		/// <summary>
		/// Base class for a stage's nested Prepare class. Init stores the callback and calls
		/// Execute, whose default finishes at once. An override can call the callback later, which
		/// delays queuing the switch.
		/// </summary>
		public abstract class IPrepare {
			protected Action<StageManager.StageInfo> _finish;
			protected StageManager.StageInfo _info;
			protected IPrepare() {}

			public virtual void Init(StageManager.StageInfo info, Action<StageManager.StageInfo> finish) {
				_info = info;
				_finish = finish;

				Execute();
			}

			protected virtual void Execute() {
				if (_finish != null) {
					_finish(_info);
				}
			}
		}
	}

	[Mgr(session = 65535)]
	public class StageManager : IManager, ITickable {
		private enum ActionType {
			Switch,
			Pop,
			Awake,
			Sleep,
		}

		private class StageAction {
			public IStage stage;
			public ActionType type;
			public object[] args;
		}

		public struct StageInfo {
			public Type stageType;
			public string stageName;
			public object[] args;

			public StageInfo(Type stageType, string stageName, params object[] args) {
				this.stageType = stageType;
				this.stageName = stageName;
				this.args = args;
			}
		}

		/// <summary>
		/// Switch requests and SwitchBack fill this queue. Only Tick and Shutdown empty it.
		/// </summary>
		private Queue<StageAction> _actions = new Queue<StageAction>();
		private Stack<IStage> _stacks = new Stack<IStage>();

		public StageManager() {
		}

		public bool Init() {
			return true;
		}

		public void Shutdown() {
			// Only the top stage receives OnExit. Stages below it are cleared without one.
			if (_stacks.Count > 0) {
				_stacks.Peek().OnExit();
			}

			_actions.Clear();
			_stacks.Clear();
		}

		public void Reset() {
		}

		public bool Tick(float dt) {
			while (_actions.Count > 0) {
				HandleAction(_actions.Dequeue());
			}

			return true;
		}

		public bool LateTick(float dt) {
			return true;
		}

		public IStage GetCurrentStage() {
			if (_stacks.Count <= 0) {
				return null;
			}

			return _stacks.Peek();
		}

		public bool IsExist(string stageName) {
			foreach (var s in _stacks) {
				if (s.stageName == stageName) {
					return true;
				}
			}

			return false;
		}

		// 强制切换到目标状态
		public void ForceSwitchToStage(string type, string name = null, params object[] args) {
			// An unresolvable type name makes the request a silent no-op.
			Type stt = Type.GetType(type);
			if(stt == null) {
				return;
			}
			
			SwitchToStage(stt, name, true, args);
		}	

		public void SwitchToStage(string type, string name = null, params object[] args) {
			Type stt = Type.GetType(type);
			if(stt == null) {
				return;
			}
			
			SwitchToStage(stt, name, false, args);
		}	

		public void SwitchToStage<T>(string name = null, params object[] args){
			SwitchToStage(typeof(T), name, false, args);
		}

		public void SwitchToStage(Type stageType, string stageName = null, bool force = false, params object[] args) {
			if (string.IsNullOrEmpty(stageName)) {
				stageName = stageType.Name;
			}
			CheckStage(stageType, stageName, force, args);
		}

		public void SwitchBack() {
			var queue = _actions;

			// Pop exits and removes the top stage, then Awake calls OnEnter with no arguments on
			// the stage now on top. On an empty stack both actions do nothing.
			var action = new StageAction();
			action.type = ActionType.Pop;
			queue.Enqueue(action);

			queue = _actions;

			action = new StageAction();
			action.type = ActionType.Awake;
			queue.Enqueue(action);
		}

		private void CheckStage(Type stageType, string stageName, bool force, params object[] args) {
			if (!IsValid(stageName, force))	return;

			StageInfo info = new StageInfo(stageType, stageName, args);
			var type = info.stageType.FullName + "+" + "Prepare"; //对于嵌套类，native里面是用'+'号连接类名
			var prepareType = Type.GetType(type);
			if (prepareType != null) {	// 需要准备提前加载的资源
				var prepare = (IStage.IPrepare)Activator.CreateInstance(prepareType);
				// AddSwitchAction is the finish callback, so the switch is queued only when the
				// Prepare object invokes it.
				prepare.Init(info, AddSwitchAction);
			} else {
				AddSwitchAction(info);
			}
		}

		private void HandleAction(StageAction action) {
			switch (action.type) {
				case ActionType.Pop:
				HandlePop(true);
				break;
				case ActionType.Sleep:
				HandlePop(false);
				break;
				case ActionType.Awake:
				HandleAwake();
				break;
				case ActionType.Switch:
				HandleSwitch(action.stage, action.args);
				break;
			}
		}

		/// <summary>
		/// With pop true the stage is removed after OnExit. Sleep passes false, which leaves the
		/// stage on the stack beneath the one about to be pushed.
		/// </summary>
		private void HandlePop(bool pop) {
			if (_stacks.Count == 0)	return;
			var s = _stacks.Peek();
			s.OnExit();
			if (pop) {
				_stacks.Pop();
			}
		}

		private void HandleSwitch(IStage stage, object[] args) {
			// If a stage with the same name is already on the stack, the stack unwinds to it.
			// Stages are popped down to and including that stage without further OnExit, and then
			// the new instance is pushed. For example, with stack A,B,C and C on top, switching to
			// A pops C, B and A and pushes a new A; only C received OnExit, from the preceding
			// Sleep.
			if (IsExist(stage.stageName) && _stacks.Peek() != stage) {
				IStage upstage = null;
				IStage s;
				do {
					s = _stacks.Pop();
					upstage = s;
				} while(s.stageName != stage.stageName);
			}

			_stacks.Push(stage);

			stage.OnEnter(args);
		}

		private void HandleAwake() {
			if (_stacks.Count == 0)	return;
			var s = _stacks.Peek();
			s.OnEnter();
		}

		private bool IsValid(string stageName, bool force) {
			if (string.IsNullOrEmpty(stageName))	return false;
			// A switch to the stage already on top is ignored unless force is set.
			// ForceSwitchToStage sets it, which re-enters that stage as a fresh instance.
			if (_stacks.Count > 0 && _stacks.Peek().stageName == stageName && !force) {
				return false;
			}
			return true;
		}

		private void AddSwitchAction(StageInfo info) {
			var queue = _actions;
			var action = new StageAction();
			action.type = ActionType.Sleep;
			queue.Enqueue(action);

			// A new instance is created on every switch, so stageType needs a constructor that
			// takes the stage name as a string.
			var stage = (IStage)Activator.CreateInstance(info.stageType, info.stageName);
			
			queue = _actions;
			action = new StageAction();
			action.args = info.args;
			action.type = ActionType.Switch;
			action.stage = stage;
			queue.Enqueue(action);
		}
	}
}
