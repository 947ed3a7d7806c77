/*
 * Formats three single-mode stats into labels using localized templates loaded in Start: length,
 * kill count and record score. Callers push the length and kill count through Fresh, while the
 * record comes from the Data manager, which is fetched on first use.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class HUD_SingleMode_Score : MonoBehaviour
{
	Data _data;

	Text txtLength;
	Text txtKillNumber;
	Text txtTop;

	string lengthTemplate = string.Empty;
	string killNumberTemplate = string.Empty;
	string topTemplate = string.Empty;

	Data data
	{
		get
		{
			if ( _data == null )
			{
				_data = Manager.Get<Data>();
			}
			return _data;
		}
	}

	void Start()
	{
		txtLength		= this.gameObject.GetComponentByPath<Text>("Content/LabLong");
		txtKillNumber	= this.gameObject.GetComponentByPath<Text>("Content/LabKill");
		txtTop			= this.gameObject.GetComponentByPath<Text>("Content/LabRecord");

		lengthTemplate		= Manager.Get<LocalizationManager>().Get("SingleMode_Hud_Length");
		killNumberTemplate	= Manager.Get<LocalizationManager>().Get("SingleMode_Hud_KillNumber");
		topTemplate			= Manager.Get<LocalizationManager>().Get("SingleMode_Hud_History");
	}

	public void Fresh(float len, int killNumber)
	{
		// If Fresh runs before Start, the labels are still null and nothing is written.
		if ( txtLength != null )
		{
			// Length is shown with one decimal, so 12.345 becomes "12.3" before it goes into the
			// template.
			txtLength.text		= string.Format(lengthTemplate		, len.ToString("F1"));
		}
		if ( txtKillNumber != null)
		{
			txtKillNumber.text	= string.Format(killNumberTemplate	, killNumber);
		}

		// The record label is rewritten on every call and always reads the current top score.
		if (txtTop != null)
		{
			txtTop.text			= string.Format(topTemplate			, data.SingleModeTopScore);
		}
	}

	public void OnDestroy()
	{
		this.txtLength		= null;
		this.txtKillNumber	= null;
	}
}
