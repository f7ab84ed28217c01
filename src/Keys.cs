namespace A
{
	/// <summary>
	/// Keys: QC.A is the back key. RC.B when it goes down this frame, C while held, D when it goes
	/// up this frame, A otherwise.
	/// </summary>
	public sealed class Keys : SC
	{
		public RC A(QC key)
		{
			UnityEngine.KeyCode code = UnityEngine.KeyCode.Escape;
			if (UnityEngine.Input.GetKeyDown(code))
			{
				return RC.B;
			}
			if (UnityEngine.Input.GetKey(code))
			{
				return RC.C;
			}
			return UnityEngine.Input.GetKeyUp(code) ? RC.D : RC.A;
		}
	}
}
