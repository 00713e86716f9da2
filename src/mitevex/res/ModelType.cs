namespace mitevex.res
{
	/// <summary>
	/// Kind of asset passed to DefaultModelMgr.GetRealModelName.
	/// </summary>
	public enum ModelType
	{
		model = 1,
		fx = 2
	}
}
