namespace TalmeRa
{
	public partial class ExpInstFrm
	{
		/// <summary>
		/// Set by the plant view (006 FebPlantView) when it exports the installation it shows; the
		/// dialog then exports febplant as the view holds it.
		/// </summary>
		public bool IsCalledFromPlanView { get; set; }
	}
}
