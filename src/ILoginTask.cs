/// <summary>
/// One step of the login sequence: LoginHandler calls Begin, then Process once a frame while
/// Status is Running, then End.
/// </summary>
public interface ILoginTask
{
    LoginTaskStatus Status { get; }

    void Begin();

    void Process();

    void End();
}
