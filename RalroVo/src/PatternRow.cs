/*
 * Immutable pairing of a ticker with a pattern string, set once through the constructor and read
 * through getters.
 */
namespace RalroVo
{
	internal class PatternRow
	{
		private string ticker = string.Empty;
		private string pattern = string.Empty;

		internal string Ticker
		{
			get { return this.ticker; }
		}

		internal string Pattern
		{
			get { return this.pattern; }
		}

		internal PatternRow(string ticker, string pattern)
		{
			this.ticker = ticker;
			this.pattern = pattern;
		}
	}
}
