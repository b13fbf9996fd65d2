namespace com.rg.VeldeTor
{
	/// <summary>
	/// One hit of a skill, sent as "Battle:OnDamage": its damage type and amount, who dealt it and who takes it.
	/// </summary>
	public class BattleOnDamageEvent
	{
		public SkillType mSkillType;
		public int mDamage;
		public Fighter mAttacker;
		public Fighter mTarget;
	}
}
