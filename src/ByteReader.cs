/*
 * Holds a byte buffer together with a read offset that starts at 0.
 */
using UnityEngine;

public partial class ByteReader
{
	byte[] mBuffer;
	int mOffset = 0;

	/// <summary>
	/// Stores the array reference itself, not a copy.
	/// </summary>
	public ByteReader (byte[] bytes) { mBuffer = bytes; }

	public ByteReader (TextAsset asset) { mBuffer = asset.bytes; }
}
