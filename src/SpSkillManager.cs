/*
 * Keeps the active skills, starts new ones and steps them each frame, dropping any that have ended
 * or whose owner is missing or dead.
 */
using System.Collections.Generic;

/// <summary>
/// 技能管理器
/// </summary>
public class SpSkillManager
{
    List<SpSkill> skills = new List<SpSkill>();

    /// <summary>
    /// Removals are collected here and applied after the loop, so the skills list is not changed
    /// while it is being indexed.
    /// </summary>
    List<SpSkill> deleteSkills = new List<SpSkill>();   // 用这个来记录每一帧中需要删除的skill
    
    // 技能可能要用到Timi里面的各个模块
    Zalvolio.Data data;
	
	public void Init()
	{
        data = Zalvolio.Manager.Get<Zalvolio.Data>();
	}
    
    public void Step(float deltaTime)
    {
        for (int i = 0; i < skills.Count; i++)
        {
            SpSkill skill = skills[i];
			if (skill == null) { continue; }
			// Dropped skills are only removed from the list; End is not called here. Null entries
			// are skipped and stay in the list.
			if (skill.Zennemex == null || skill.Zennemex.Dead || skill.IsEnd)
			{
				deleteSkills.Add(skill);
			}
            else
            {
                skill.Step(deltaTime);
            }
        }

        for (int i = 0; i < deleteSkills.Count; i++)
        {
            skills.Remove(deleteSkills[i]);
        }

        if (deleteSkills.Count > 0)
		{
			deleteSkills.Clear();
		}
    }

    public void Reset()
    {
        skills.Clear();
        deleteSkills.Clear();
    }

    public void Clear()
    {
        skills.Clear();
        deleteSkills.Clear();
    }
	
    public SpSkill UseGhostSkill(SPSnake snake)
    {
        SpSkillGhost skill = new SpSkillGhost();
        skill.Zennemex = snake;
        // Added before Begin, so the skill is stepped from the next Step call on.
        skills.Add(skill);
        skill.Begin();
        return skill;
    }
    
    public SpSkill UsePauseSkill(SPSnake snake)
    {
        SpSkillShoot skill = new SpSkillShoot();
		skill.Zennemex = snake;
        skills.Add(skill);
        skill.Begin();
        return skill;
    }
    
}
