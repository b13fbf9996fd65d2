namespace com.rg.VeldeTor
{
	/// <summary>
	/// A skill's damage type, the skill table's type1/type2 code.
	/// </summary>
	public enum SkillType
	{
		Physical = 1,
		Magic = 2
	}
}
