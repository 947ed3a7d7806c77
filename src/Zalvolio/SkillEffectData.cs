using System.Collections.Generic;
using PbProtocol;

namespace Zalvolio
{
    /// <summary>
    /// The skill effect table the server sends: a notice with ResetFlag set replaces the table,
    /// otherwise its entries are added or replaced by id.
    /// </summary>
    public class SkillEffectData
    {
        public Dictionary<int, SkillEffect> DicSkillEffectConf = new Dictionary<int, SkillEffect>();

        public void OnNty(SkillEffectConf conf)
        {
            if (conf == null)
                return;
            if (conf.ResetFlag != 0)
                DicSkillEffectConf.Clear();
            foreach (SkillEffect effect in conf.SkillArray)
            {
                DicSkillEffectConf[effect.Id] = effect;
            }
        }

        public void Reset()
        {
            DicSkillEffectConf.Clear();
        }

        public SkillEffect GetSkillEffect(int id)
        {
            SkillEffect effect;
            return DicSkillEffectConf.TryGetValue(id, out effect) ? effect : null;
        }
    }
}
