/*
 * Holds per-login flags and settings that the login steps read and write. LoginHandler replaces it
 * with a new instance at each login start, so every field returns to its default then.
 */
using Apollo;
using PbProtocol;

public class LoginData
{
	public GSNotifyClientConfInfo versionAlert;

	private ApolloAccountInfo recordAccountInfo;

	public bool needName;

	public bool Logined;

	public ApolloPlatform externalPlatform;

	public bool quickLogin;

	public bool switchUser;

	public bool needJumpServer;

	public ParentNotifyStatus parsentConsentStatus;

	public int agreedPrivacyPolicyVersion;

	public int agreedTermVersion;

	public int age16RelaState;

	public int eeaOrSwitzerlandState;

	public bool hasPaid;

	public bool forceOpenAllPrivacySetting;
}
