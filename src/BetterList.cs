// Script To let simple lists with a simple way to remove items
public class BetterList <T>
{
	/// <summary>
	/// Only the first size slots of buffer are live; slots past size may still hold stale items
	/// after Clear.
	/// </summary>
	public T[] buffer;
	/// <summary>
	/// Clear only resets size, so the buffer and its references stay until Release sets it to null.
	/// </summary>
	public int size = 0;
	
	// Constructor
	public BetterList() {}
	
	/// <summary>
	/// Direct buffer access, no bounds checking is performed for the sake of speed.
	/// </summary>
	[System.Diagnostics.DebuggerHidden]
	public T this[int i] { set { buffer[i] = value; } }
	
	private void AllocateMore ()
	{ 
	}

	private void Trim ()
	{
	}
	
	/// <summary>
	/// Clear the list.
	/// </summary>
		
	public void Clear () { size = 0; }

	/// <summary>
	/// Clear the list and release the used memory.
	/// </summary>

	public void Release () { size = 0; buffer = null; }
	
	/// <summary>
	/// Add the specified item to the end of the list.
	/// </summary>
	
	public void Add (T item) 
	{
	}
	
	/// <summary>
	/// Insert an item at the specified index, pushing the entries back.
	/// </summary>
	
	public void Insert (int index, T item)
	{
	}

	/// <summary>
	/// Remove an item at the specified index.
	/// </summary>
	
	public void RemoveAt (int index)
	{
	}

	/// <summary>
	/// Returns an enumerator that iterates through the list.
	/// </summary>

	[System.Diagnostics.DebuggerHidden]
	[System.Diagnostics.DebuggerStepThrough]
    public System.Collections.Generic.IEnumerator<T> GetEnumerator() 
	{
		// Null entries inside the live range are skipped, so foreach can yield fewer than size
		// items.
		for(int i=0; i<size; i++)
			if(buffer[i]!=null)
		      yield return buffer[i];
	}
	
	// Delegate used to sort the list
	public delegate int CompareFunc (T left, T right);
	/// <summary>
	/// Sort the list.
	/// </summary>
	[System.Diagnostics.DebuggerHidden]
	[System.Diagnostics.DebuggerStepThrough]
	public void Sort (CompareFunc comparer)
	{
	}
}
