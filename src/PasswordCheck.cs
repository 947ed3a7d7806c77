/// <summary>
/// Tests whether the text last stored through CheckValue contains a fixed key, case-sensitively;
/// null or empty text never matches. The one-argument IsCorrect stores its argument first, so later
/// calls without an argument test that same text.
/// </summary>
public abstract class BasePasswordCheck
{
    public string CheckValue
    {
        set
        {
            checkValue = value;
        }
    }

    protected string checkValue;

    public abstract bool IsCorrect(string value);
    public abstract bool IsCorrect();
}

public class PasswordCheck : BasePasswordCheck
{
    private string key = string.Empty;

    public PasswordCheck(string key)
    {
        this.key = key;
    }

    public override bool IsCorrect(string value)
    {
        checkValue = value;
        return IsCorrect();
    }

    public override bool IsCorrect()
    {
        if (string.IsNullOrEmpty(checkValue))
        {
            return false;
        }
        else if (checkValue.Contains(key))
        {
            return true;
        }
        return false;
    }
}
