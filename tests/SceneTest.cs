using UnityEngine;
using Xunit;

// The stand-in engine is one process-wide scene: tests run one at a time, each on a new scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected SceneTest()
	{
		EngineLoop.Reset();
	}

	protected static void Frames(int iCount, float fDeltaTime = 1 / 30f)
	{
		for (int i = 0; i < iCount; i++)
			EngineLoop.Frame(fDeltaTime);
	}
}
