namespace A
{
	/// <summary>
	/// Region an element is hit-tested against (CG.PC, QG.F).
	/// </summary>
	public sealed class JH
	{
	}
}
