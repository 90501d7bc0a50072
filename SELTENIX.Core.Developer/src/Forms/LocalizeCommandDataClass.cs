/*
 * Data object for one command: its name, fixed at construction, plus editable localization texts.
 */
namespace SELTENIX.Core.Developer.Forms
{
	public class LocalizeCommandDataClass
	{
		public LocalizeCommandDataClass(string name)
		{
			Name = name;
		}
		public string Name { get; private set; }
		public string DisplayName { get; set; }
		public string ShortDisplayName { get; set; }
		public string Tip { get; set; }
		public string Synonyms { get; set; }
	}
}
