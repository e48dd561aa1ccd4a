using UnityEngine;

public class DisplayFPS : MonoBehaviour
{
	public float updateInterval = 0.3f;

	float accum = 0; // FPS accumulated over the interval
	int frames = 0; // Frames drawn over the interval
	float timeleft; // Left time for current interval

	GUIStyle labelStyle;
	GUIStyle memStyle;
	GUIStyle TimeStyle;

	private string szFPS = "0.0";
	private float showMemTime = 0f;
	private string szMem = "";
	private string szFrameTime = "";

	private static float AverageFPS = 0f;
	private static float RealTimeFPS = 0f;
	private static float MaxFrameTime = 0f;
	private static float CurMaxDeltaTime = 0f;
	private static bool	SampleFPS = false;
	private static int	SampleTimes = 0;
	private static float TotalSampleFPS = 0f;



	public static float SampleAverageFPS
	{
		get{return AverageFPS;}
	}

	//获得实时帧率 
	public static float GetRealTimeFPS()
	{
		return RealTimeFPS;
	}

	/// <summary>
	/// 开始统计平均帧率
	/// </summary>
	public static void BeginSampleAverageFPS()
	{
		SampleTimes = 0;
		AverageFPS = 0f;
		TotalSampleFPS = 0f;
		SampleFPS = true;
	}

	public static void EndSampleAverageFPS()
	{
		SampleFPS = false;

		if( SampleTimes > 0)
			AverageFPS = TotalSampleFPS / SampleTimes;

	}

	void Start()
	{
		labelStyle = new GUIStyle();
		memStyle = new GUIStyle();
		TimeStyle = new GUIStyle();
		labelStyle.fontSize = 20;
		memStyle.fontSize = 20;
		TimeStyle.fontSize = 20;
		timeleft = updateInterval;
	}

	// Update is called once per frame
	void Update()
	{
		float deltaTime = Time.deltaTime;

		timeleft -= deltaTime;
		accum += Time.timeScale/deltaTime;
		frames++;

		if (deltaTime > CurMaxDeltaTime)
			CurMaxDeltaTime = deltaTime;
		// Interval ended - update GUI text and start new interval
		if(timeleft <= 0.0)
		{
			RealTimeFPS = accum / frames;
			MaxFrameTime = CurMaxDeltaTime * 1000f;
			CurMaxDeltaTime = 0f;

#if UNITY_EDITOR
			bool bShowFPS = true;
#else
			bool bShowFPS = CommonDefines.VersionShowFPS();
#endif
			if( bShowFPS )
			{
				//帧率
				szFPS = StringFormat.Format("{0:F2} FPS", RealTimeFPS);
				if (RealTimeFPS < 10)
					labelStyle.normal.textColor = Color.red;
				else if (RealTimeFPS < 30)
					labelStyle.normal.textColor = Color.yellow;
				else
					labelStyle.normal.textColor = Color.green;

				//内存描述
				showMemTime -= updateInterval;
				if( showMemTime < 0f )
				{
					showMemTime = 1.0f;
					int MemUsed = PlatformControl.GetTotalMemory()/1024;
					long FreeMem = PlatformControl.GetFreeMemory()/1048576;

					szMem = "Mem Used : " + MemUsed.ToString() + "; Free : " + FreeMem.ToString() ;
					if (FreeMem < 30)
						memStyle.normal.textColor = Color.red;
					else if (FreeMem < 50)
						memStyle.normal.textColor = Color.yellow;
					else
						memStyle.normal.textColor = Color.green;
				}

				szFrameTime = " Max Time : " + ((int)MaxFrameTime).ToString();
				if (MaxFrameTime > 100f)
					TimeStyle.normal.textColor = Color.red;
				else if (MaxFrameTime > 33.33f)
					TimeStyle.normal.textColor = Color.yellow;
				else
					TimeStyle.normal.textColor = Color.green;
			}

			accum = 0f;
			frames = 0;
			timeleft += updateInterval;

			if(SampleFPS)
			{
				TotalSampleFPS += RealTimeFPS;
				SampleTimes ++;
			}
		}
	}

	void OnGUI()
	{
#if UNITY_EDITOR
		GUI.Label(new Rect( 10, 2, 80, 20), szFPS, labelStyle);
		GUI.Label(new Rect(120, 2, 160, 20), szMem, memStyle);
		GUI.Label(new Rect(360, 2, 100, 20), szFrameTime, TimeStyle);
#else
			if( CommonDefines.VersionShowFPS() )
			{
				GUI.Label(new Rect( 10, 2, 80, 20), szFPS, labelStyle);
				GUI.Label(new Rect(120, 2, 160, 20), szMem, memStyle);
			}
			GUI.Label(new Rect(360, 2, 100, 20), szFrameTime, TimeStyle);
#endif
	}
}
