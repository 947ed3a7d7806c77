using Xunit;

public class PasswordCheckTests
{
    [Fact]
    public void AcceptsTheKeyAndRefusesEmptyOrOtherText()
    {
        // The exact key passes; empty text and other text fail.
        var check = new PasswordCheck("pt");
        Assert.True(check.IsCorrect("pt"));
        Assert.False(check.IsCorrect(""));
        Assert.False(check.IsCorrect("xyz"));
    }
}
