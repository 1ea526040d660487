/*
 * The user roles; Program picks Technician only when given --technician.
 */
namespace DeepView.Shared
{
	public enum UserInfo
	{
		Engineer,
		Technician,
	}
}
