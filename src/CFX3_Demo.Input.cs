using UnityEngine;

public partial class CFX3_Demo
{
	/// <summary>
	/// The arrow keys step to the previous and next example, Delete clears them, as the buttons do;
	/// like the buttons, they do nothing while there are no examples.
	/// </summary>
	void HandleHotkeys()
	{
		if (ParticleExamples.Length == 0)
			return;
		if (Input.GetKeyDown(KeyCode.LeftArrow))
			prevParticle();
		else if (Input.GetKeyDown(KeyCode.RightArrow))
			nextParticle();
		else if (Input.GetKeyDown(KeyCode.Delete))
			destroyParticles();
	}

	/// <summary>
	/// A left click on the ground spawns the current example where it was clicked, if there is one.
	/// </summary>
	void HandleMouses()
	{
		if (ParticleExamples.Length == 0)
			return;
		RaycastHit hit;
		if (Input.GetMouseButtonDown(0) && groundCollider.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 9999f))
		{
			transform.position = hit.point;
			StartCoroutine(SampleParticleSystem());
		}
	}
}
