namespace AnimationOrTween
{
	/// <summary>
	/// Some animations seem to leave objects disabled, resulting in a catastrophic chain reaction that breaks subsequent Play() calls.
	/// This simple enum is here to deal with that.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Values mirror Direction, with -1 pairing with Reverse and 1 with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
