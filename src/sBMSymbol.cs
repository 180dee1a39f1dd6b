using UnityEngine;

[System.Serializable]
public class sBMSymbol
{
	public string sequence;
	public int x;
	public int y;
	public int width;
	public int height;

	// Length of the sequence (how many characters).
	// Calculated only once, when first needed.

	int mLength = 0;
	
	
}
