/*
 * Holds references to the labels and images of one ranking row.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankItem : MonoBehaviour
{
	public Text mRankLabel;

	public Text mNameLabel;

	public Text mLengthLabel;

	public Image mBg;

	public Image mCrown;

	public Image mRevenge;
}
