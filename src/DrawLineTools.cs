/*
 * Turns an array of path points into vertices for a LineRenderer in one of three ways: a straight
 * polyline, chained quadratic Beziers in the XZ plane, or a Catmull-Rom spline. Each drawing
 * method also returns a list of point groups. The Bezier helpers keep their curve state in static
 * fields, so init must be called for a segment before getAnchorPoint samples it. The Catmull-Rom
 * path pads the points with phantom ends, samples the spline uniformly, then splits the samples
 * into groups by nearest match to each input point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DrawLineTools{

	public Vector3[] mPathPointArray;
	private LineRenderer mLineRenderer;
	private int mSmoothSens = 10;
	private int mPathPointLenght;
	private static DrawLineTools mInstance;

	// bezier draw 
	static Vector2 p0;
	static Vector2 p1;
	static Vector2 p2;
	static uint step;
	static float ax, ay, bx, by;

	//Current Speed * (speed² = A*t² + B*t + C)
	static float A, B, C;
	static float total_length;

	/// <summary>
	/// Lazily creates one shared instance; there is no locking, so first use from several threads
	/// could create more than one.
	/// </summary>
	public static DrawLineTools getInstance(){
		if( mInstance == null ){
			mInstance = new DrawLineTools();
		}
		return mInstance;
	}


	public List<List<Vector3>> DrawLine(LineRenderer _lineRenderer , Vector3[] _pathPointArray){
		mLineRenderer = _lineRenderer;
		if(mLineRenderer != null){
			mLineRenderer.SetVertexCount(_pathPointArray.Length);
			for(int i=0;i<_pathPointArray.Length;i++){
				Vector3 point = _pathPointArray[i];
				mLineRenderer.SetPosition(i,point);
			}
		}

		// Each group holds exactly one input point, so the result has as many groups as the input
		// array.
		List<List<Vector3>> _pointGroupList = new List<List<Vector3>>();
		{
			List<Vector3> mPointGroup;
			for(int i=0;i<_pathPointArray.Length;i++)
			{
				mPointGroup = new List<Vector3>();
				_pointGroupList.Add(mPointGroup);
				mPointGroup.Add(_pathPointArray[i]);
			}
		}

		return _pointGroupList;
	}



	// bezier curve draw 
	public List<List<Vector3>> DrawBezier(LineRenderer _lineRenderer , Vector3[] _pathPointArray){
		List<Vector3> mPointGroup = new List<Vector3>();
		mLineRenderer = _lineRenderer;
		List<Vector2> allPoints = new List<Vector2>();
		// Needs at least three points; each pass builds one segment with point i+1 as its control
		// point.
		for (int i = 0; i < _pathPointArray.Length-2; i++)
		{
			// Inner segments start and end at midpoints of neighbouring points, so consecutive
			// curves meet there with a shared tangent. Example with P0..P3: segment 0 runs P0 to
			// (P1+P2)/2, segment 1 runs from that midpoint to P3.
			Vector3 start = i==0? _pathPointArray[i] : (_pathPointArray[i]+_pathPointArray[i+1])/2;
			Vector3 control = _pathPointArray[i+1];
			Vector3 end = i >= _pathPointArray.Length-3 ? _pathPointArray[i+2] : (_pathPointArray[i+1] + _pathPointArray[i+2])/2;
			// Only x and z feed the 2D curve; 0.25 is the spacing along it, so init returns how
			// many samples fit.
			uint step = init(new Vector2(start.x,start.z), new Vector2(control.x,control.z), new Vector2(end.x,end.z), 0.25f);
			// k stops before step, so a segment's own end point is not added; the next segment's
			// start covers each join.
			for (int k = 0; k < step; k++)
			{
				Vector2 curPoint = getAnchorPoint(k);
				allPoints.Add(curPoint);
			}
		}
		mLineRenderer.SetVertexCount(allPoints.Count);
		mLineRenderer.SetWidth(0.1f,0.1f);
		for(int j = 0; j < allPoints.Count; j++){
			Vector2 point = allPoints[j];
			// The 2D point's y goes back into z, and every vertex sits at height 0.
			mLineRenderer.SetPosition(j, new Vector3(point.x, 0, point.y));
			mPointGroup.Add(new Vector3(point.x, 0, point.y));
		}
		
		// The groups are rebuilt from the raw input points rather than the sampled curve.
		List<List<Vector3>> _pointGroupList = new List<List<Vector3>>();
		for(int i=0;i<_pathPointArray.Length;i++)
		{
			mPointGroup = new List<Vector3>();
			_pointGroupList.Add(mPointGroup);
			mPointGroup.Add(_pathPointArray[i]);
		}
		return _pointGroupList;
	}


	//catmull rom
	public List<List<Vector3>> DrawCatmullRomSpline(LineRenderer _lineRenderer , Vector3[] _pathPointArray){
		List<List<Vector3>> _pointGroupList = new List<List<Vector3>>();
		mLineRenderer = _lineRenderer;
		mPathPointArray = _pathPointArray;
		mPathPointLenght = mPathPointArray.Length;
		// DrawPathHelper reads mPathPointLenght, so it must be set before this call.
		DrawPathHelper(_pathPointArray,Color.white, _pointGroupList);

		List<Vector3> mPointGroup = null;
		int mPathPointCount = 0;
		// The vertex count is the sum of all group sizes, so the renderer gets every grouped point
		// in order.
		for( int i = 0; i < _pointGroupList.Count ; i++)
		{
			mPointGroup = _pointGroupList[i];
			mPathPointCount += mPointGroup.Count;
		}

		if( mLineRenderer != null){
			mLineRenderer.SetVertexCount(mPathPointCount);
			mLineRenderer.SetWidth(0.1f,0.1f);
			int mPathPointIndex = 0;
			for(int i = 0; i < _pointGroupList.Count ; i++){
				mPointGroup = _pointGroupList[i];
				for(int j = 0;j< mPointGroup.Count ; j++){
					mLineRenderer.SetPosition(mPathPointIndex,mPointGroup[j]);
					mPathPointIndex++;
				}
			}
		}
		return _pointGroupList;
	}

	/// <summary>
	/// Draw the Catmull-Rom spline described by 'path'
	/// </summary>
	/// <param name="path"></param>
	/// <param name="color"></param>
	public void DrawPathHelper(Vector3[] path, Color color ,List<List<Vector3>> _pointGroupList)
	{
		// Ten samples per input point; example: 5 points give 50 samples at parameters 0, 0.02 …
		// 0.98.
		int SmoothAmount = mSmoothSens * mPathPointLenght;
		List<Vector3> mArchPointCacheList = new List<Vector3>();
		Vector3[] vector3s = PathControlPointGenerator(path);

		//Draw
		Vector3 prevPt = Interp(vector3s, 0);
		mArchPointCacheList.Add(prevPt);
		Gizmos.color = color;
		for (int i = 1; i < SmoothAmount; i++) {
			float pm = (float)i / SmoothAmount;
			Vector3 currPt = Interp(vector3s, pm);
			mArchPointCacheList.Add(currPt);
			prevPt = currPt;
		}
		
		Vector3 mArchPointTarget;
		float nLastValue = float.MaxValue;
		Vector3 mArchPointSource;
		int nStartIndex = 0;
		int nTargetIndex = 0;
		List<Vector3> mPointGroup = null;
		// For each input point after the first, opens a group that starts with the previous input
		// point.
		for(int i=1;i<path.Length;i++){
			mArchPointTarget = path[i];
			mPointGroup = new List<Vector3>();
			_pointGroupList.Add(mPointGroup);
			mPointGroup.Add(path[i-1]);
			if(mArchPointCacheList.Count>0)
			{
				nLastValue = float.MaxValue;
				// Finds the sample nearest the current input point, searching only past the last
				// match so groups stay in path order.
				for(int j = nStartIndex; j < mArchPointCacheList.Count; j++){
					mArchPointSource = mArchPointCacheList[j] - mArchPointTarget;
					if(mArchPointSource.magnitude < nLastValue)
					{
						nTargetIndex = j;
						nLastValue = mArchPointSource.magnitude;
					}
				}
				// Samples from the search start up to, but not including, the nearest one join
				// this group.
				for(int j = nStartIndex; j < nTargetIndex; j++)
				{
					mPointGroup.Add(mArchPointCacheList[j]);
				}
				// The matched sample is skipped, and the next search begins after it.
				nStartIndex = nTargetIndex+1;
			}
		}
		// A final group holds only the last input point, so there is one group per input point.
		mPointGroup = new List<Vector3>();
		_pointGroupList.Add(mPointGroup);
		mPointGroup.Add(path[path.Length-1]);
	}



	//Figures out what the control points are given some path points 
	public Vector3[] PathControlPointGenerator(Vector3[] path)
	{
		Vector3[] tempPath;
		Vector3[] res;
		int offset = 2;
		tempPath = path;

		// Room for one phantom point at each end; the input needs at least two points for the
		// mirroring below.
		res = new Vector3[tempPath.Length + offset];
		Array.Copy(tempPath, 0, res, 1, tempPath.Length);
		//left end
		res[0] = res[1] + (res[1] - res[2]);
		//right end
		res[res.Length - 1] = res[res.Length - 2] + (res[res.Length - 2] - res[res.Length - 3]);

		// A path whose first and last points match is treated as a loop: the phantom ends wrap to
		// the real neighbours across the seam instead of being mirrored.
		if (res[1] == res[res.Length - 2])
		{
			Vector3[] tmpLoopSpline = new Vector3[res.Length];

			Array.Copy(res, tmpLoopSpline, res.Length);
			tmpLoopSpline[0] = tmpLoopSpline[tmpLoopSpline.Length - 3];
			tmpLoopSpline[tmpLoopSpline.Length - 1] = tmpLoopSpline[2];

			res = new Vector3[tmpLoopSpline.Length];
			Array.Copy(tmpLoopSpline, res, tmpLoopSpline.Length);
		}

		return (res);
	}


	//Calculate the spline point by percentage (t) from 0 to 1
	public Vector3 Interp(Vector3[] pts, float t)
	{
		int numSections;
		int currPt;
		float u;

		// Padded arrays of n+2 points give n-1 sections, each needing four consecutive points.
		numSections = pts.Length - 3;
		// Clamped so t=1 uses the last section with u=1. Example: 6 padded points give 3 sections;
		// t=0.5 gives 1.5, so section 1 with u=0.5.
		currPt = Mathf.Min(Mathf.FloorToInt(t * numSections), numSections - 1);
		u = t * numSections - currPt;

		Vector3 a = pts[currPt];
		Vector3 b = pts[currPt + 1];
		Vector3 c = pts[currPt + 2];
		Vector3 d = pts[currPt + 3];

		// Uniform Catmull-Rom: it passes through b at u=0 and c at u=1.
		return .5f * (
					  (-a + 3f * b - 3f * c + d) * (u * u * u)
					+ (2f * a - 5f * b + 4f * c - d) * (u * u)
					+ (-a + c) * u
					+ 2f * b
				);
	}
	
	
	
	// Speed along the curve at parameter t
	static float s(float t) {
		return Mathf.Sqrt(A * t * t + B * t + C);
	}
	
	
	static float L(float t) {
		
		float u1 = Mathf.Sqrt(C + t * (B + A * t));
		float num = 2 * A * t * u1 + B * (u1 - Mathf.Sqrt(C));
		float den = Mathf.Log(B + 2 * Mathf.Sqrt(A) * Mathf.Sqrt(C));
		float den2 = Mathf.Log(B + 2 * A * t + 2 * Mathf.Sqrt(A) * u1);
		float num2 = 2 * Mathf.Sqrt(A) * num;
		float den3 = (B * B - 4 * A * C) * (den - den2);

		return (num2 + den3) / (8 * Mathf.Pow(A, 1.5f));
	}
	
	// Newton´s method
    static float InvertL(float t, float l) {
        float t2;
        do {
            t2 = t - (L(t) - l) / s(t);
            // A NaN or infinite step, as from a zero speed, stops the iteration and keeps the
            // current t.
            if (float.IsNaN(t2) || float.IsInfinity(t2))
                return t;
            if (Mathf.Abs(t - t2) < 0.000001f)
                break;
            t = t2;
        } while (true);
        return t2;
    }
	
	
	public static uint init(Vector2 _p0, Vector2 _p1, Vector2 _p2, float _speed)
	{
		p0 = _p0;
		p1 = _p1;
		p2 = _p2;
		ax = p0.x - 2 * p1.x + p2.x;
		ay = p0.y - 2 * p1.y + p2.y;
		bx = 2 * p1.x - 2 * p0.x;
		by = 2 * p1.y - 2 * p0.y;
		A = 4 * (ax * ax + ay * ay);
		B = 4 * (ax * bx + ay * by);
		C = bx * bx + by * by;
		// The arc length depends only on A, B and C, so it is computed once per segment.
		total_length = L(1);
		step = (uint)Mathf.Floor(total_length / _speed);

		//Rounding Up
		if (total_length % _speed > _speed / 2)
			step++;

		return step;
	}
	
	public static Vector2 getAnchorPoint(float nIndex)
	{
        Vector2 pt = new Vector2();
		
		// Indexes outside 0..step return the zero vector.
		if (nIndex >= 0 && nIndex <= step)
		{
			// The index fraction picks a share of the total length; Newton starts from that same
			// fraction as its guess for t.
			float t = nIndex / step;
            float s = t * total_length;
            t = InvertL(t, s);

            float px = (1 - t) * (1 - t) * p0.x + 2 * (1 - t) * t * p1.x + t * t * p2.x;
            float py = (1 - t) * (1 - t) * p0.y + 2 * (1 - t) * t * p1.y + t * t * p2.y;

			pt.x = px;
			pt.y = py;
		}

		return pt;
	}


}
