/*
 * Scales each child except one named "Black" by one shared factor clamped to 0..1, relative to the
 * scale that child had when Init captured it. The Scale setter multiplies every stored scale by
 * the factor, and OnValidate and LateUpdate clamp the serialized value and reapply it. Setting
 * Reset, whatever the value, restores the captured scales and then captures them again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

[ExecuteInEditMode]
[AddComponentMenu("UI/Extensions/Animation Controller")]
public class AnimationController : MonoBehaviour
{
	/// <summary>
	/// 总共是否需要重设
	/// </summary>
	private bool reset;

	/// <summary>
	/// 游戏物体自已的缩放原点
	/// </summary>
	[SerializeField]
	private float scale = 1f;
	private Transform[] trans;
	private Vector3[] scales;
	/// <summary>
	/// This is the factor last applied; LateUpdate compares against it so children are rescaled
	/// only after scale changes. For example, a stored (2,2,2) at factor 0.5 becomes (1,1,1).
	/// </summary>
	private float lastScale = 1f;

	public int Count
	{
		get
		{
			if (trans == null)
				return 0;
			return trans.Length;
		}
	}

	void Awake()
	{
		Init();
	}

	public bool Reset
	{
		get 
		{
			return reset; 
		}
		set 
		{
			reset = false;
			for (int i = 0; i < trans.Length; i++)
			{
				if (trans [i] != null)
					trans [i].localScale = scales [i];
			}
			Init ();

		}
	}
	
	public float Scale
	{
		get 
		{ 
			return scale; 
		}
		set 
		{
			scale = value;
			lastScale = scale;
			if (trans == null)
				Init();
			if (trans == null)
				return;
			
			for (int i = 0, count = trans.Length; i < count; i++)
			{
				var tran = trans [i];
				if (tran != null)
				{
					trans [i].localScale = scales [i] * scale;
				}
			}
		}
	}

	void OnValidate()
	{
		scale = Mathf.Clamp01 (scale);
		Scale = scale;
	}

	void LateUpdate()
	{
		scale = Mathf.Clamp01 (scale);
		if (lastScale != scale)
			Scale = scale;
	}

	[ContextMenu("Init")]
	public void Init()
	{
		if (transform.childCount > 0)
		{
			trans = new Transform[transform.childCount];
			scales = new Vector3[trans.Length];
			for (int i = 0; i < transform.childCount; i++)
			{
				var child = transform.GetChild (i);
				// A child named "Black" leaves its slot null, and every loop over trans skips null
				// slots, so that child is never scaled.
				if (child.name != "Black")
				{
					trans [i] = child;
					scales [i] = trans [i].localScale;
				}
			}
		}
	}
}
