/*
 * Keeps a single shared reading of the device accelerometer. Each Updata call samples
 * Input.acceleration, storing the new value per axis and its change since the previous call, so
 * Updata should run once per frame for the offsets to mean per-frame change. The getters only
 * return the values stored by the last Updata.
 */
using UnityEngine;

public class GravitySensorManager
{
	private GravitySensorManager()
	{
	}

	public static GravitySensorManager GetInstance()
	{
		// Created on first request; the private constructor leaves this as the only instance.
		if (GravitySensorManager.Instance == null)
		{
			GravitySensorManager.Instance = new GravitySensorManager();
		}
		return GravitySensorManager.Instance;
	}

	public void Init()
	{
	}

	public void Updata()
	{
		if (this.gravitySensorOpen)
		{
			Vector3 acceleration = Input.acceleration;
			// Example: x read 0.2 last call and 0.5 now, so the offset is 0.3.
			this.m_gravityOffsetX = acceleration.x - this.m_gravityX;
			this.m_gravityOffsetY = acceleration.y - this.m_gravityY;
			this.m_gravityOffsetZ = acceleration.z - this.m_gravityZ;
			this.m_gravityX = acceleration.x;
			this.m_gravityY = acceleration.y;
			this.m_gravityZ = acceleration.z;
		}
		else
		{
			// With values zeroed, the first call after reopening reports the whole reading as its
			// offset, for example y going from 0 to -0.98 gives an offset of -0.98.
			this.m_gravityOffsetX = 0f;
			this.m_gravityOffsetY = 0f;
			this.m_gravityOffsetZ = 0f;
			this.m_gravityX = 0f;
			this.m_gravityY = 0f;
			this.m_gravityZ = 0f;
		}
	}

	/// <summary>
	/// A change takes effect at the next Updata, not at once.
	/// </summary>
	public bool GravitySensorOpen
	{
		get
		{
			return this.gravitySensorOpen;
		}
		set
		{
			this.gravitySensorOpen = value;
		}
	}

	public float GetGravityOffsetX()
	{
		return this.m_gravityOffsetX;
	}

	public float GetGravityOffsetY()
	{
		return this.m_gravityOffsetY;
	}

	public float GetGravityOffsetZ()
	{
		return this.m_gravityOffsetZ;
	}

	public float GetCurGravityX()
	{
		return this.m_gravityX;
	}

	public float GetCurGravityY()
	{
		return this.m_gravityY;
	}

	public float GetCurGravityZ()
	{
		return this.m_gravityZ;
	}

	private static GravitySensorManager Instance;

	private float m_gravityX;

	private float m_gravityY;

	private float m_gravityZ;

	private float m_gravityOffsetX;

	private float m_gravityOffsetY;

	private float m_gravityOffsetZ;

	/// <summary>
	/// Defaults to open, so sampling runs without the property being set.
	/// </summary>
	private bool gravitySensorOpen = true;
}
