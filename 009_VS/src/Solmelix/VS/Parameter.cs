namespace Solmelix.VS
{
	/// <summary>
	/// Numeric keys of the wall dimensions the drawings read from the sub-project: wall 1 (width
	/// and height of wall and stone, joint length) and wall 2 (width, height, length and the
	/// counts of supports).
	/// </summary>
	public enum Parameter : long
	{
		W1W_B = 120101,
		W1S_B = 120102,
		W1S_H = 120103,
		W1W_H = 120104,
		W1W_L = 120105,
		W2_B = 120201,
		W2_H = 120202,
		W2_L = 120203,
		W2_AHB = 120204,
		W2_ANB = 120205,
	}
}
