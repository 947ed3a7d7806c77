/*
 * Drives the on-screen presentation of one lockstep Snake as a pooled view. When taken into use
 * with a GameObject and a Snake, it wires up the info label, protection bubble and SnakeRenderer,
 * then resolves skin data for the renderer. Each OnUpdate moves the object and label to the
 * snake's view position and pushes acceleration, width and visibility into the renderer. It also
 * sizes the protection bubble from the native shadow circle and, outside team modes, shows the
 * revenge marker. OnSnakeDie hides the label and bubble and plays the death effect and sounds, and
 * OnDestroy hands the GameObject back to WGameObjectPool rather than destroying it.
 */
using System;
using UnityEngine;
using w.snake.lockstep;
using Zalvolio;
using System.Linq;
using PbProtocol;

namespace w.snake.lockstep
{
    public class SnakeMeshView : View
    {

        public Transform transform { get; private set; }
        public static string SNAKE_PREFAB = "Prefab/Battle/SnakeMesh";

        private Snake mSnake;
        private Transform mSnakeInfoNode;
        private GameObject mSnakeProtectNode;
        private SnakeRenderer mSnakeRenderer;

        private TextMesh mNameText;
        private TextMesh lbLocation;
        private GameObject[] objFlags;
        private GameObject[] objGenders;
        private SpriteRenderer RevengeTargetIcon;
        private bool isRevengeTarget = false;
        /// <summary>
        /// Region names compared with the second word of a location in SetLocation to choose flag 1
        /// or flag 2.
        /// </summary>
        static string[] compare_string = new string[] { "香港", "澳门" };
        public ISnakeMesh SnakeMesh;
        private SnakeSkinData mSkinData;
        /// <summary>
        /// Last order applied to the renderer; it starts at -1, and SetRenderOrder skips only a
        /// call whose computed order equals this value.
        /// </summary>
        private int mRenderOrder = -1;


        /// <summary>
        /// args[0] is the GameObject, which View.OnUse stores, and args[1] is the Snake, so
        /// base.OnUse must run first or gameObject is still unset when transform is read from it.
        /// </summary>
        protected override void OnUse(params object[] args)
        {
            base.OnUse(args);

            mSnake = (Snake)args[1];

            transform = gameObject.transform;
            gameObject.name = mSnake.Uid.ToString();

            mSnakeInfoNode = transform.Find("Info");
            mSnakeProtectNode = transform.Find("Protect").gameObject;
            InitInfoArea();
            // Resets the native shadow state for this snake's pointer; OnUpdate later reads the
            // protection circle from that same shadow.
            NativeSnake.Snake_Shadow_Reset(mSnake.ptr);
            mSnakeRenderer = transform.Find("SnakeRenderer").GetComponent<SnakeRenderer>();
            mSnakeRenderer.OnSpawned();
            // Init must come after OnSpawned because it casts the renderer's SnakeMesh to
            // SnakeMesh_Native and hands it the snake; SnakeRendererNative sets up that mesh type
            // in Awake.
            Init();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            mSnakeRenderer.OnRecycled();
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            // With no predicted vertices there is nothing to place, so position, renderer refresh,
            // bubble and revenge marker all keep their last state for this frame.
            if (mSnake.GetPredVertCount() == 0)
                return;
            transform.position = mSnake.GetViewPos();
            mSnakeInfoNode.position = mSnake.GetViewPos();
            Refresh();

            if (mSnake.Protecting)
            {
                if (!mSnakeProtectNode.activeSelf)
                    mSnakeProtectNode.SetActive(true);
                Vector2 p = Vector2.zero;
                float r = 0f;
                if (NativeSnake.Snake_Shadow_GetCircle(mSnake.ptr, ref p.x, ref p.y, ref r))
                {
                    mSnakeProtectNode.transform.position = p;
                    float curScale = mSnakeProtectNode.transform.localScale.x;
                    // The bubble grows linearly with the shadow radius: r = 100 gives 100 * 0.0133
                    // + 0.2 = 1.53, while r = 30 gives 0.599, which the next line raises to the
                    // floor of 0.8.
                    float targetScale = r * 0.0133f + 0.2f;
                    targetScale = Math.Max(targetScale, 0.8f);
                    // Moves halfway toward the target each frame so the size eases in instead of
                    // jumping; a current scale of 1.0 and a target of 1.53 give 1.265.
                    float newScale = Mathf.Lerp(curScale, targetScale, 0.5f);
                    mSnakeProtectNode.transform.localScale = newScale * Vector3.one;
                }
            }
            else
            {
                if (mSnakeProtectNode.activeSelf)
                    mSnakeProtectNode.SetActive(false);
            }

            // The four team modes are skipped because InitInfoArea gives names their team colors
            // there, and the white or red revenge coloring would overwrite them. isRevengeTarget
            // itself is only set by CheckIsEnemy at the end of InitInfoArea, not every frame.
            if (GameData.Instance.GameMode != GameMode.GROUP_WARRIORS
            && GameData.Instance.GameMode != GameMode.COLORTEAM_WARRIORS
            && GameData.Instance.GameMode != GameMode.GROUP_WARRIORS_ONETEAM_AI
            && GameData.Instance.GameMode != GameMode.COLORTEAM_WARRIORS_ONETEAM_AI)
            {
                Utils.MoveToActive(RevengeTargetIcon.gameObject, isRevengeTarget);
                mNameText.color = !isRevengeTarget ? Color.white : Color.red;
            }
        }

        protected override void OnDestroy()
        {
            // Returns the GameObject to WGameObjectPool instead of the base class's
            // GameObject.Destroy, so the instance can serve a later OnUse.
            WSingleton<WGameObjectPool>.Inst.Put(gameObject);
        }
        /// <summary>
        /// Picks the renderer's skin. The terminal's player data supplies the ids, but for the
        /// local player's own snake each equipped skin, shell, wing, neck or back item read from
        /// AttributeManager replaces the matching id when present. Without player data, fixed
        /// default arguments are used.
        /// </summary>
        private void Init()
        {
            (mSnakeRenderer.SnakeMesh as SnakeMesh_Native).SetSnake(mSnake);

            WTerminal.PlayerData playerData = WTerminal.inst.GetPlayerBySnakeId((int)mSnake.Uid);
            if (playerData != null)
            {
                int snakeType = 0;
                // snakeType is 1 only in COLORTEAM_WARRIORS_ONETEAM_AI and 0 otherwise; it goes
                // straight into GetSkinData.
                if (GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS_ONETEAM_AI)
                {
                    snakeType = 1;
                }
                int SkinResId = playerData.SkinResId;
                int SkinLevel = playerData.SkinLevel;
                int colorId = (int)playerData.ColorId;
                int shellId = playerData.NewAccEffectId;
                int swingId = playerData.SwingId;
                int neckId = playerData.NeckId;
                int tailId = playerData.TailId;
                if (mSnake == World.inst.mySnake)
                {
                    //获取蛇的四个部分以及外壳
                    AttrSync myAttr = Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseId);
                    SkinCfgInfo cfgInfo = Manager.Get<ServerConfigManager>().GetSkinCfg(myAttr.Data.GachaInfo.Value);
                    // If no config exists for the equipped skin id, the skin id and level from the
                    // player data are kept.
                    if (cfgInfo != null)
                    {
                        SkinResId = cfgInfo.SkinBasicInfo.Id;
                        SkinLevel = cfgInfo.SkinBasicInfo.CurLevel;
                    }
                    AttrSync acc = Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseNewAccID);
                    if (acc != null)
                    {
                        shellId = acc.Data.GachaInfo.Value;
                    }
                    AttrSync wing = Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseWingID);
                    if (wing != null)
                    {
                        swingId = wing.Data.GachaInfo.Value;
                    }
                    AttrSync neck = Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseNeckID);
                    if (neck != null)
                    {
                        neckId = neck.Data.GachaInfo.Value;
                    }
                    AttrSync tail = Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseBackID);
                    if (tail != null)
                    {
                        tailId = tail.Data.GachaInfo.Value;
                    }
                }
                // colorId fills two argument positions, and the wing and neck ids travel together
                // in a two-element array.
                mSkinData = Manager.Get<SnakeSkinMgr>().SkinLibrary.GetSkinData(SkinResId, SkinLevel, colorId, shellId, snakeType, colorId, new int[2] { swingId, neckId }, tailId);
            }
            else
            {
                //没有载入任何蛇身配置表
                mSkinData = Manager.Get<SnakeSkinMgr>().SkinLibrary.GetSkinData(9, 1, 0, 0, 0, 0, null, 0);
            }
            mSnakeRenderer.SetSkinData(mSkinData);
        }

        /// <summary>
        /// Finds label children by path, so the prefab must contain Info/Name,
        /// Info/Area/Location/Flags, Info/Gender and Name/RevengeTargetIcon. Flag and gender
        /// children are looked up by their index as a name ("0", "1", ...); a child not named that
        /// way makes Find return null, and reading .gameObject then throws.
        /// </summary>
        private void InitInfoArea()
        {
            Utils.SnakeSetActive(mSnakeInfoNode.gameObject, true);
            mSnakeInfoNode.localScale = Vector3.one;
            mNameText = mSnakeInfoNode.Find("Name").GetComponent<TextMesh>();
            lbLocation = mSnakeInfoNode.Find("Area/Location").GetComponent<TextMesh>();
            var objFlagsRoot = mSnakeInfoNode.Find("Area/Location/Flags");
            objFlags = new GameObject[objFlagsRoot.childCount];
            for (int i = 0, count = objFlags.Length; i < count; i++)
            {
                objFlags[i] = objFlagsRoot.Find(i.ToString()).gameObject;
            }
            var objGendersRoot = mSnakeInfoNode.Find("Gender");
            objGenders = new GameObject[objGendersRoot.childCount];
            for (int i = 0, count = objGenders.Length; i < count; i++)
            {
                objGenders[i] = objGendersRoot.Find(i.ToString()).gameObject;
            }
            RevengeTargetIcon = mSnakeInfoNode.Find("Name/RevengeTargetIcon").GetComponent<SpriteRenderer>();
            Utils.SnakeSetActive(RevengeTargetIcon.gameObject, false);


            // Every flag and gender icon is hidden each time the view is used, so a reused
            // instance shows none left over from its previous snake before SetGender and
            // SetLocation run.
            Utils.SnakeSetActive(mNameText.gameObject, true);
            Utils.SnakeSetActive(lbLocation.gameObject, true);
            for (int i = 0, count = objFlags.Length; i < count; i++)
                Utils.SnakeSetActive(objFlags[i], false);

            for (int i = 0; i < objGenders.Length; i++)
            {
                Utils.SnakeSetActive(objGenders[i], false);
            }
            WTerminal.PlayerData playerData = WTerminal.inst.GetPlayerBySnakeId((int)mSnake.Uid);
            int gender = playerData == null ? 0 : playerData.Gender;
            SetGender(gender);

            SetLocation(mSnake.Location);

            mNameText.text = mSnake.Name;
            var bounds = mNameText.GetComponent<MeshRenderer>().bounds;
            // Puts the icon left of the name: half the text width plus half the sprite width,
            // divided by the name's x scale because the icon is a child of Name and its
            // localPosition is in Name's scaled space.
            RevengeTargetIcon.transform.localPosition = new Vector3((-bounds.extents.x - RevengeTargetIcon.sprite.rect.width / 2f) / mNameText.transform.localScale.x, 0f, 0f);
            // Three team modes use fixed colors per team id, with white for any other id.
            // COLORTEAM_WARRIORS instead parses a localized hex string keyed by team id, starting
            // from white.
            if (GameData.Instance.GameMode == GameMode.GROUP_WARRIORS
             || GameData.Instance.GameMode == GameMode.GROUP_WARRIORS_ONETEAM_AI
             || GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS_ONETEAM_AI)
            {
                Color color = Color.white;
                switch (mSnake.TeamId)
                {
                    case (int)enum_TeamID.eTeamID_Red:
                        {
                            color = new Color(255f / 255f, 220f / 255f, 75f / 255f, 1f);
                            break;
                        }
                    case (int)enum_TeamID.eTeamID_BLue:
                        {
                            color = new Color(255f / 255f, 140f / 255f, 140f / 255f, 1f);
                            break;
                        }
                    case (int)enum_TeamID.eTeamID_Yellow:
                        {
                            color = new Color(110f / 255f, 210f / 255f, 255f / 255f, 1f);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                mNameText.color = color;
            }
            else if (GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS)
            {
                Color snakeColor = Color.white;
                string colorString = Util.GetText("ColorCoupleTeam_" + mSnake.TeamId.ToString(), "Snake");
                Util.GetColorRGBFrom16Format(colorString, ref snakeColor);
                mNameText.color = snakeColor;
            }

            // Runs last, so the revenge state is decided once per use, after the name and its
            // color are set.
            CheckIsEnemy();
        }

        private void SetGender(int gender)
        {
        }

        /// <summary>
        /// Flags are shown only when NationFlag is 1. A location without a space shows flag 3;
        /// otherwise the second word shows flag 1 or 2 when it equals a compare_string entry, or
        /// flag 0. objFlags therefore needs at least four entries. A null or empty location hides
        /// the label and returns before any flag is touched.
        /// </summary>
        private void SetLocation(string location)
        {
            int nation = Manager.Get<Data>().NationFlag;

            if (string.IsNullOrEmpty(location))
            {
                Utils.SnakeSetActive(lbLocation.gameObject, false);
                return;
            }
            // Split(' ') keeps empty words, so "A  B" with two spaces yields "A", "" and "B", and
            // the empty string becomes the second word.
            var arg0 = location.Split(' ');
            if (arg0.Length < 2)
            {
                if (nation == 1)
                {
                    Utils.SnakeSetActive(objFlags[3], true);
                }
                lbLocation.text = arg0[0].Trim();
            }
            else
            {
                lbLocation.text = arg0[1].Trim();
                if (nation == 1)
                {
                    if (string.Compare(arg0[1], compare_string[0]) == 0)
                    {
                        Utils.SnakeSetActive(objFlags[1], true);
                    }
                    else if (string.Compare(arg0[1], compare_string[1]) == 0)
                    {
                        Utils.SnakeSetActive(objFlags[2], true);
                    }
                    else
                    {
                        Utils.SnakeSetActive(objFlags[0], true);
                    }
                }
            }
            lbLocation.text = Util.StubLocation();
        }

        /// <summary>
        /// Copies the snake's acceleration, width and hidden flags into the renderer before asking
        /// it to refresh; OnUpdate calls this every frame once the snake has vertices.
        /// </summary>
        public void Refresh()
        {
            mSnakeRenderer.IsAcc = mSnake.Acc;
            mSnakeRenderer.SnakeWidth = mSnake.Width;
            mSnakeRenderer.IsInvisible = mSnake.Hidden;
            mSnakeRenderer.Refresh();
        }

        /// <summary>
        /// Setting Acc to true means any later Refresh passes IsAcc true to the renderer.
        /// </summary>
        public void OnSnakeDie()
        {
            mSnake.Acc = true;
            mSnakeRenderer.PlayDieFx();

            if (mSnakeInfoNode.gameObject.activeSelf)
                mSnakeInfoNode.gameObject.SetActive(false);
            if (mSnakeProtectNode.activeSelf)
                mSnakeProtectNode.SetActive(false);

            Zalvolio.AudioManager.Inst.PlaySound("Play_Kill");
            // The local player's death sound plays without a position; for other snakes it plays
            // at this GameObject, with a distance rounded from the camera's orthographic size.
            if (mSnake == World.inst.mySnake)
            { 
                Zalvolio.AudioManager.Inst.PlaySound("Play_PlayerDead");
            }
            else
            {
                int maxDistance = Mathf.RoundToInt(InGameCamera.Instance.MainCamera.orthographicSize);
                int minDistance = Mathf.RoundToInt(InGameCamera.Instance.MainCamera.orthographicSize * InGameCamera.Instance.m_CurScale);
                Zalvolio.AudioManager.Inst.PlaySound("Play_PlayerDead", gameObject, maxDistance, maxDistance);
            }

        }

        /// <summary>
        /// Marks this snake as the revenge target when the native enemy uid of the local player's
        /// snake equals this snake's uid. If there is no local snake, or the native call returns
        /// false, isRevengeTarget keeps its current value.
        /// </summary>
        private void CheckIsEnemy()
        {
            Snake snake = World.inst.mySnake;

            if (snake != null)
            {
                ulong enemyId = 0;
                if (NativeSnake.Unit_GetEnemyUid(snake.ptr, ref enemyId))
                {
                    isRevengeTarget = mSnake.Uid == enemyId;
                }
            }
        }

        /// <summary>
        /// Scales the whole info node in x and y; z stays 1.
        /// </summary>
        public void SetNameScale(float scale)
        {
            mSnakeInfoNode.localScale = new Vector3(scale, scale, 1.0f);
        }

        public void SetRenderOrder(int order)
        {
            if (mSnakeRenderer != null && mSnake != null)
            {
                // Width dominates the order: width 3 with order 5 gives 65 and width 4 gives 85,
                // so one width step outweighs any order offset below 20.
                int final_order = mSnake.Width * 20 + order;
                if (final_order == mRenderOrder)
                    return;
                mSnakeRenderer.SetRenderOrder(final_order);
                mRenderOrder = final_order;
            }
        }
    }
}
