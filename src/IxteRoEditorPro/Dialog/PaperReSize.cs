namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Paper sizes of the resize filter, one row per paper: name, width and height in millimetres.
	/// The last row, "Custom", takes its size from the width and height boxes of the Setting dialog.
	/// </summary>
	public class PaperReSize
	{
		public string[,] paperSize =
		{
			{"A3", "297", "420"},
			{"A4", "210", "297"},
			{"A5", "148", "210"},
			{"B4", "257", "364"},
			{"B5", "182", "257"},
			{"Letter", "216", "279"},
			{"Legal", "216", "356"},
			{"Custom", "0", "0"}
		};
	}
}
