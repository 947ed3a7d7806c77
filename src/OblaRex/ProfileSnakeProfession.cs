/*
 * Holds the profession attribute configs passed in through Reset, and looks one up by Id. The list
 * is not copied, so later changes by the owner are seen here.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;
using PbProtocol;
using Protocol;
using ProfAttrConf = PbProtocol.ProfAttrConf;
namespace OblaRex
{
	public class ProfileSnakeProfession
	{
		private List<ProfAttrConf> snakeProfessionInfos;

		public void Reset(List<ProfAttrConf> conf)
		{
			snakeProfessionInfos = conf;
		}

		public ProfAttrConf GetSnakeProfessionInfo(int id)
		{
            // A null list, for example before Reset is called, is treated as having no entries.
            for (int i = 0; snakeProfessionInfos != null && i < snakeProfessionInfos.Count; i++)
			{
				if (snakeProfessionInfos[i].Id == id)
				{
					return snakeProfessionInfos[i];
				}
			}
            
            // When no entry has the Id, a new object is built on each call with every listed
            // attribute set to 1 and Id set to 0, so callers never receive null.
            ProfAttrConf conf =     new ProfAttrConf();
            conf.AccConsume =   1f;
            conf.BornLength =   1f;
            conf.AccSpeed   =   1f;
            conf.DeadDrop   =   1f;
            conf.GrowEfficiency =   1f;
            conf.InvisibleCD    =   1f;
            conf.MagnetRange    =   1f;
            conf.MoveSpeed   =   1f;
            conf.ProtectTime    =   1f;
            conf.RebornLength   =   1f;
            conf.RotateSpeed    =   1f;
            conf.ViewRange  =   1f;
            conf.Id         =   0;
		    return conf;
		}
	}
}
