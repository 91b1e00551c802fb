namespace Solmelix.VS
{
	/// <summary>
	/// Keys of the wall dimensions the drawings read from the sub-project. Where the drawing shows
	/// which input a dimension is, it reads the key the screen stores that input under: wall 1 is
	/// the wall joint's wall, all four of its widths are the wall thickness (0.14) and its length the
	/// joint length (3.5); wall 2 is the crane wall with its thickness (0.14), joint length (8) and
	/// wall length (15). The counts of wall 2's blocks have no input on the screen and keep their
	/// own numeric keys.
	/// </summary>
	public static class Parameter
	{
		public const string W1W_B = "GRUP1201_TrW1Breit";
		public const string W1S_B = "GRUP1201_TrW1Breit";
		public const string W1S_H = "GRUP1201_TrW1Breit";
		public const string W1W_H = "GRUP1201_TrW1Breit";
		public const string W1W_L = "GRUP1201_FugenEH";
		public const string W2_B = "GRUP1201_TrW2Breit";
		public const string W2_H = "GRUP1201_EsContaine2Le";
		public const string W2_L = "GRUP1201_EsContaine2WL";
		public const long W2_AHB = 120204;
		public const long W2_ANB = 120205;
	}
}
