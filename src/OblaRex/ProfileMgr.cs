/*
 * Builds every game configuration table from protobuf assets and exposes the tables as properties
 * on one shared instance. Init registers the instance and starts a coroutine that creates each
 * profile object and calls its load method. The coroutine yields between small groups of tables,
 * so the work is spread over several frames. Until it ends, the properties it has not reached yet
 * are still null, so callers wait on Inited. Reset reruns the same coroutine and replaces every
 * object. The static Deserialize and Serialize helpers are the protobuf entry points the profile
 * classes use to decode their assets.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using ProtoBuf;
using Zalvolio;
using Profile;

public class ProfilePreValue
{
	//是否强制展示区服选择功能
	public static bool ForceShowServerList = false;
}

namespace OblaRex
{
	public class ProfileMgr : IManager
	{ 
		public ProfileText Text { get; set; }
        public ProfileShopTab ShopTab { get; set; }
        public ProfileServer Servers { get; set; }
        public ProfileFoodColor FoodColors { get; set; }
        public ProfileSnakeName SnakeNames { get; set; }
        public ProfileSnakeSurname SnakeSurnames { get; set; }
        public ProfileSnakeCompleteName SnakeCompleteNames { get; set; }
        public ProfileRobotName RobotNames { get; set; }
		public ProfileNotice noticeCfgInfo{ get;set;}
        public ProfileSnakeGrowUp SnakeGrowUp { get; private set; }
        public ProfileSnakeProfession SnakeProfession { get; private set; }
        public ProfileSnakeAI SnakeAI { get; private set; }
        public ProfileKillFeedback KillFeedback { get; private set; }
        public ProfileConstDatas ConstDatas { get; set; }
        public ProfileWelfareCenter WelfareCenter { get; set; }
        public ProfileGrade GradeConfig { get; set; }
        public ProfileHudConfig HudConfig { get; set; }
        public ProfileSignals SignalConfig { get; set; }
        public ProfileFeedback FeedBack { get; set; }
        public ProfileAutoCapture AutoCapture { get; set; }
        public ProfileResourceMap ResourceMap { get; set; }
		public ProfileSnakeRevive snakeReviveConf { get; set; }
		public ProfileMCRate mcRateConf {get; private set;}
		
		public ProfilePreBattleAI PreBattleAIInfo{ get; private set;}
 
		public ProfilePreBattleFood PreBattleFoodInfo{ get; private set;}
 
		public ProfilePreBattleFoodGenerate PreBattleFoodGenerateInfo{ get; private set; }
 
		public ProfilePreBattleMap PreBattleMapInfo{ get; private set;}
 
		public ProfilePreBattleSnake PreBattleSnakeInfo{ get; private set;}
        public ProfileSnakeSkin SnakeSkin { get; private set; }
		private bool inited = false;
		/// <summary>
		/// True only after the coroutine has passed its last step and the grow-up table also
		/// reports itself ready. The short-circuit means SnakeGrowUp is never read while inited is
		/// false.
		/// </summary>
		public bool Inited
		{
			get { return inited && SnakeGrowUp.Inited; }
		}


		/// <summary>
		/// Set by Init and cleared by Shutdown, so Inst is null outside that span.
		/// </summary>
		private static ProfileMgr _inst;
		public static ProfileMgr Inst { get { return _inst; } }
        /// <summary>
        /// Returns true at once, before any table is loaded; the loading itself runs on the
        /// coroutine manager.
        /// </summary>
        public bool Init()
		{
			_inst = this;

			Manager.Get<CoroutineManager>().StartCoroutine(AsyncLoadAll ());
			return true;
		}
		/// <summary>
		/// Loads between two yields run in the same frame. Servers is created in the first group,
		/// which it must be before its selection flag is set further down.
		/// </summary>
		IEnumerator AsyncLoadAll()
		{
			Text = new ProfileText();
			Text.DoLoad();

			ShopTab = new ProfileShopTab();
			ShopTab.DoLoad();

			Servers = new ProfileServer();
			Servers.DoLoad();

            ConstDatas = new ProfileConstDatas();
            ConstDatas.DoLoad();

			yield return null;

			FoodColors = new ProfileFoodColor();
			FoodColors.Doload();
			SnakeNames = new ProfileSnakeName();
			SnakeNames.Doload();

			yield return null;

			SnakeSurnames = new ProfileSnakeSurname();
			SnakeSurnames.Doload();

			SnakeCompleteNames = new ProfileSnakeCompleteName ();
			SnakeCompleteNames.Doload();

			yield return null;

			RobotNames = new ProfileRobotName();
			RobotNames.Doload();

			noticeCfgInfo = new ProfileNotice();
			noticeCfgInfo.DoLoad();
			
			yield return null;

			SnakeGrowUp = new ProfileSnakeGrowUp();
			SnakeGrowUp.DoLoad();

			SnakeProfession = new ProfileSnakeProfession();

			SnakeAI = new ProfileSnakeAI();
			SnakeAI.DoLoad();

			yield return null;

			KillFeedback = new ProfileKillFeedback();
			KillFeedback.DoLoad();

			PreBattleAIInfo = new ProfilePreBattleAI();
			PreBattleAIInfo.DoLoad();

			yield return null;

			PreBattleFoodInfo = new ProfilePreBattleFood();
			PreBattleFoodInfo.DoLoad();
			PreBattleFoodGenerateInfo = new ProfilePreBattleFoodGenerate();
			PreBattleFoodGenerateInfo.DoLoad();

			yield return null;

			PreBattleMapInfo = new ProfilePreBattleMap();
			PreBattleMapInfo.DoLoad();

			PreBattleSnakeInfo = new ProfilePreBattleSnake();
			PreBattleSnakeInfo.DoLoad();

			yield return null;
            SnakeSkin = new ProfileSnakeSkin();
			SnakeSkin.DoLoad();

			yield return null;

			// Server choice stays enabled when it is forced, when Util.IsEditor() is true, or when
			// Util.IsDistributionVersion() is false. Setting the flag to false through the setter
			// also clears any stored selection.
			if (ProfilePreValue.ForceShowServerList || Util.IsEditor() || !Util.IsDistributionVersion())
			{
				Servers.selectServerEnabled = true;
			}
            else
            {
				Servers.selectServerEnabled = false;
            }

            WelfareCenter = new ProfileWelfareCenter();
            WelfareCenter.DoLoad();
			GradeConfig = new ProfileGrade();
			GradeConfig.DoLoad();

			yield return null;
			HudConfig = new ProfileHudConfig();
			HudConfig.DoLoad();
			yield return null;

            SignalConfig = new ProfileSignals();
            SignalConfig.DoLoad();

            FeedBack = new ProfileFeedback();
            FeedBack.DoLoad();

            AutoCapture = new ProfileAutoCapture();
            AutoCapture.DoLoad();

            ResourceMap = new ProfileResourceMap();
            ResourceMap.DoLoad();

			snakeReviveConf = new ProfileSnakeRevive ();
			snakeReviveConf.DoLoad ();

			mcRateConf = new ProfileMCRate ();
			mcRateConf.DoLoad ();

			// Set last, so Inited cannot turn true while a table in this coroutine is still
			// unloaded.
			inited = true;
		}

		public void Update()
		{
			
		}

		public void Shutdown()
		{
			_inst = null;
		}

		/// <summary>
		/// Clears the ready flag first so Inited reads false during the reload; the old objects
		/// stay in place until each step replaces them.
		/// </summary>
		public void Reset()
		{
			inited = false;
			Manager.Get<CoroutineManager>().StartCoroutine(AsyncLoadAll ());
		}

		/// <summary>
		/// Decodes the whole byte array as one message of type T; the stream is disposed before the
		/// result is returned.
		/// </summary>
		public static T Deserialize<T>(byte[] message)
		{
			T instance;
			using (var ms = new MemoryStream(message))
			{
				instance = ProtoBuf.Serializer.Deserialize<T>(ms);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes into a growable in-memory stream and copies its contents out as a new array.
		/// </summary>
		public static byte[] Serialize<T>(T instance)
		{
			byte[] message;
			using (var ms = new MemoryStream())
			{
				ProtoBuf.Serializer.Serialize(ms, instance);
				message = ms.ToArray();
			}
			return message;
		}
       
    }
}
