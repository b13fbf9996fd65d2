namespace com.rg.VeldeTor
{
	/// <summary>
	/// What an Effect is and where its prefab comes from.
	/// </summary>
	public enum EffectType
	{
		CrbEffect, InputClickEffect, SceneEffect, BuildFrame, BuildSceneEffect, FeiTan, FrameEffect, EyeFrame
	}
}
