/*
 * Builds a dictionary holding a filter group's name under "name" and its user ID list under
 * "user_ids".
 */
using System.Collections.Generic;

public sealed class FBAppRequestsFilterGroup : Dictionary<string, object>
{
	public FBAppRequestsFilterGroup(string name, List<string> user_ids)
	{
		this.Add("name", name);
		this.Add("user_ids", user_ids);
	}
}
