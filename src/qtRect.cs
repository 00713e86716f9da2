/*
 * Rectangle on the XZ plane with y as the top edge and height reaching toward smaller y; point
 * tests exclude edges, overlap tests include them.
 */
using UnityEngine;

public class qtRect {
	private bool _bx;
	private bool _by;

	public qtRect(float _x, float _y, float _w, float _h)
	{
		x = _x;
		y = _y;
		width = _w;
		height = _h;
	}

	public float x{
		get;set;
	}
	public float y{
		get;set;
	}
	public float width{
		get;set;
	}
	public float height{
		get;set;
	}
		
	//点是否处于矩形内，upDown和leftRight是否包含边线
	public bool IsPointIn(Vector2 point){
		// E.g. x 0, y 100, size 100: (50, 50) is inside, while (0, 50) and (50, 100) are not.
		if (point.x > x && point.x < x +  width && point.y < y && point.y > y - height) {
			return true;
		}

		return false;
	}

	public bool IsOverlap(qtRect rect){
		_bx = false;
		_by = false;

		// Each axis fails only when one span starts past the other's end.
		if(x > rect.x){
			if(x > rect.x + rect.width){
				_bx = false;
			}
			else
			{
				_bx = true;
			}
		}
		else
		{
			if(rect.x > x + width)
			{
				_bx = false;
			}
			else
			{
				_bx = true;
			}
		}

		if(y > rect.y){
			if(rect.y < y - height){
				_by = false;
			}
			else
			{
				_by = true;
			}
		}
		else
		{
			if(y < rect.y - rect.height)
			{
				_by = false;
			}
			else
			{
				_by = true;
			}
		}

		if(_bx && _by){
			return true;
		}

		return false;
	}
}
