/*
 * Clones Unity objects for the game. IInstantiateManager is the abstract contract of three
 * Instantiate overloads, and DefaultInstantiate implements it. The GameObject overload also adapts
 * the clone to wide screens and iPhone X through Util and localizes it, and every overload passes
 * the clone to InitAnimation.
 */
using UnityEngine;

namespace Zalvolio
{
	public class DefaultInstantiate:IInstantiateManager
	{
		public DefaultInstantiate()
		{
		}

		public bool Init()
		{
			return true;
		}

		public void Shutdown()
		{
		}

		public void Reset()
		{
		}
        
		public override GameObject Instantiate(GameObject _res)
        {
            var obj = GameObject.Instantiate(_res);
            if (Util.ScreenWiderThan16To9()) {
                Util.FitScreenWiderThan16To9(obj);
            }
            if (Util.IsIPhoneX()) {
                Util.FitIPhoneX(obj);
            }
            Util.InitLocalize(obj);
            InitAnimation(obj);
            return obj;
        }
        
        /// <summary>
        /// When the root has an Animation, autoplay is turned off and the clip is rewound and
        /// sampled so the pose shows its first frame. The object is then deactivated, so callers
        /// receive such clones inactive.
        /// </summary>
        private void InitAnimation(Object obj)
        {
            GameObject go = obj as GameObject;
			if (go == null) return;

			Animation ani = go.GetComponent<Animation>();
			if (ani != null ) {
				ani.playAutomatically = false;
				ani.Rewind();
				ani.Sample();
				go.SetActive(false);
			}
        }
        
		public override Object Instantiate(Object _res, Vector3 pos, Quaternion rot)
		{
			if (_res != null)
			{
				Object obj =  GameObject.Instantiate(_res, pos, rot);
				InitAnimation(obj);
				return obj;
            }
			return null;
		}

		/// <summary>
		/// Null input returns null. When T is a component the clone is not a GameObject, so
		/// InitAnimation leaves it alone.
		/// </summary>
		public override T Instantiate<T>(T _res) 
		{
			if (_res != null)
            {
                var obj = GameObject.Instantiate<T>(_res);
                InitAnimation(obj);
                return obj;
			}
			return null;
		}
	}

	public abstract class IInstantiateManager:IManager
	{
		public bool Init()
		{
			return true;
		}

		public void Shutdown()
		{
		}

		public void Reset()
		{
		}

		public abstract GameObject Instantiate(GameObject _res);
		public abstract Object Instantiate(Object _res, Vector3 pos, Quaternion rot);
		public abstract T Instantiate<T>(T _res) where T:Object;
	}
}
