// Stand-in for PlayMaker (Hutong Games' visual scripting asset for Unity), which is not served here:
// only the global string variables that QuestWindowC reads and the host sets.
using System.Collections.Generic;

namespace HutongGames.PlayMaker
{
	public class FsmString
	{
		public string Value = "";
	}

	public class FsmVariables
	{
		public static readonly FsmVariables GlobalVariables = new FsmVariables();

		private readonly Dictionary<string, FsmString> strings = new Dictionary<string, FsmString>();

		// The one FsmString of that name, made on first use.
		public FsmString GetFsmString(string name)
		{
			if (!strings.TryGetValue(name, out FsmString variable))
				strings[name] = variable = new FsmString();
			return variable;
		}
	}
}
