/// <summary>
/// Holds integer x and y values, an index, status and version counters, a parent link, a read-only
/// walk level and a transparency flag; toString joins them into one string.
/// </summary>
public class Node
{
	public float f;
	public float g;
	public float h;
	public int x;
	public int y;
	public int index;
	public int status;
	public int version;
	
	public Node parent;
	private int _walkLevel;
	public bool transparent;

	public Node(int x, int y, int walkLevel, bool transparent, int id=0)
	{
		index = id;
		f = 0;
		g = 0;
		h = 0;
		version = 0;
		this.x = x;
		this.y = y;
		_walkLevel = walkLevel;
		this.transparent = transparent;
	}

	public string toString()
	{
		return "x:"+x+",y:"+y+",f:"+f+",g:"+g+",h:"+h+",transparent:"+transparent;
	}
	
	public int walkLevel
	{
		get
		{
			return _walkLevel;
		}
	}
}
