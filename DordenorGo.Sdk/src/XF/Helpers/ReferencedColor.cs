namespace DordenorGo.Sdk.XF.Helpers
{
	/// <summary>
	/// The colour stored under another key, with its alpha multiplied by Alpha.
	/// </summary>
	public class ReferencedColor
	{
		private ReferencedColor(string baseKey, double alpha)
		{
			BaseKey = baseKey;
			Alpha = alpha;
		}

		public string BaseKey { get; }

		public double Alpha { get; }

		public static ReferencedColor FromBase(string baseKey) => new ReferencedColor(baseKey, 1);

		public ReferencedColor MultiplyAlpha(double alpha) => new ReferencedColor(BaseKey, Alpha * alpha);
	}
}
