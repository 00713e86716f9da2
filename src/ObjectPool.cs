/// <summary>
/// 简单对象池
/// </summary>
/// <typeparam name="T"></typeparam>
public class ObjectPool<T>
{
	public delegate T CreatorDelegate();
	public delegate T CreatorDelegate1(object obj);
	public delegate void CleanerDelegate(T obj);
	
	/// <summary>
	/// Only one creator is set, depending on the constructor used; GetObject() calls mCreator and
	/// GetObject(object) calls mCreator1, so the overload must match the constructor.
	/// </summary>
	CreatorDelegate mCreator;
	CreatorDelegate1 mCreator1;
	CleanerDelegate mCleaner;
	
	System.Collections.Generic.List<T> mFreeList;

    public ObjectPool (CreatorDelegate creator, CleanerDelegate cleaner)
	{
		mCreator = creator;
		mCleaner = cleaner;
		mFreeList = new System.Collections.Generic.List<T>();
	}
    public ObjectPool(CreatorDelegate1 creator, CleanerDelegate cleaner)
    {
        mCreator1 = creator;
        mCleaner = cleaner;
        mFreeList = new System.Collections.Generic.List<T>();
    }

    public T GetObject()
	{
		T retObj = default(T);
		
		// Takes the most recently disposed object first.
		if (mFreeList.Count > 0)
		{
			retObj = mFreeList[mFreeList.Count-1];
			mFreeList.RemoveAt(mFreeList.Count-1);
		}
		else
		{
			retObj = mCreator();
		}
		
		// A null result gets one more mCreator call.
		if (retObj == null)
			retObj = mCreator();
		
		return retObj;
	}
	public T GetObject(object obj)
	{
		T retObj = default(T);

		if (mFreeList.Count > 0)
		{
			retObj = mFreeList[mFreeList.Count - 1];
			mFreeList.RemoveAt(mFreeList.Count - 1);
		}
		else
		{
			// Unlike GetObject(), this overload returns whatever it got, with no retry on null.
			retObj = mCreator1(obj);
		}
		
		return retObj;
	}

    public void DisposeObject(T obj)
	{
		// Nulls are not pooled, and there is no duplicate check, so an object disposed twice can
		// be handed out twice.
		if (obj != null)
		{
			mFreeList.Add(obj);
		}
	}
	
	public void Clear()
	{
		// Without a cleaner, Clear does nothing and the pooled objects stay in the list.
		if (mCleaner != null)
		{
			for (int i = 0; i < mFreeList.Count; ++i)
			{
				mCleaner(mFreeList[i]);
			}
			mFreeList.Clear();
		}
	}
	
	/// <summary>
	/// Counts only the free objects, not those currently handed out.
	/// </summary>
	public int Length()
	{
		return mFreeList.Count;
	}
}
