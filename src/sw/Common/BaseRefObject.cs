namespace sw.Common
{
	/// <summary>
	/// Reference-counted holder: the last release disposes it.
	/// </summary>
	public class BaseRefObject
	{
		private int refCount;

		public virtual void Dispose()
		{
		}

		public virtual void addref()
		{
			++refCount;
		}

		public virtual void release()
		{
			if (--refCount <= 0)
			{
				refCount = 0;
				Dispose();
			}
		}
	}
}
