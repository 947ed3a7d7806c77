/// <summary>
/// Base for timed snake skills: the owner goes in Zennemex, and a true IsEnd makes the manager drop
/// the skill.
/// </summary>
public class SpSkill
{
	public SPSnake Zennemex;
    
    public bool IsEnd = false;
    
    public SpSkill()
    {
    }
    
    public virtual void Begin()
    {
    }
    
    public virtual void Step(float deltaTime)
    {
    }
    
    public virtual void End()
    {
    }
}
