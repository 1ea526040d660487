using System.Resources;

namespace DeepView.Shared
{
	/// <summary>
	/// The program's texts, from its two string tables: AppText for the program's own words,
	/// DomainText for the air-conditioner terms.
	/// </summary>
	public class LocalText
	{
		private static LocalText _instance;
		private readonly ResourceManager _appText = new ResourceManager("DeepView.View.Shared.AppText", typeof(LocalText).Assembly);
		private readonly ResourceManager _domainText = new ResourceManager("DeepView.View.Shared.DomainText", typeof(LocalText).Assembly);

		public static LocalText GetInstance()
		{
			if (_instance == null)
				_instance = new LocalText();
			return _instance;
		}

		public string GetAppText(string key)
		{
			return _appText.GetString(key);
		}

		public string GetDomainText(string key)
		{
			return _domainText.GetString(key);
		}
	}
}
