/// <summary>
/// Holds only an enum, which has no members.
/// </summary>
public class SocialUserInformation
{
	public enum SocialNetworkIdentifier
	{
	}
}
