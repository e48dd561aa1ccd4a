public partial class BaseAvatar : Thrift.Protocol.TBase
{
	/// <summary>
	/// Exposes the fourth model's install position as a Vector3. The getter and setter both
	/// dereference Model_04_Install_Transform directly, so that field must be set before this
	/// property is touched. GetModelPosition(3) instead falls back to Vector3.zero when the field
	/// is null.
	/// </summary>
	public UnityEngine.Vector3 Model_04_Position
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Each stored component is cast to float to build the vector, so any precision the
			// stored type holds beyond float is dropped on the way out.
			UnityEngine.Vector3 result = new UnityEngine.Vector3((float)this.Model_04_Install_Transform.PositionX, (float)this.Model_04_Install_Transform.PositionY, (float)this.Model_04_Install_Transform.PositionZ);
			return result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Writes go straight into the SInstallTransform object held by the field, so
			// GetModelPosition with any index other than 0, 1 or 2 sees the new values at once.
			this.Model_04_Install_Transform.PositionX = value.x;
			this.Model_04_Install_Transform.PositionY = value.y;
			this.Model_04_Install_Transform.PositionZ = value.z;
		}
	}

	/// <summary>
	/// Gives the raw stored Euler triple, not a Quaternion; GetModelRotation turns the same stored
	/// values into a Quaternion with Quaternion.Euler.
	/// </summary>
	public UnityEngine.Vector3 Model_04_Rotation
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			UnityEngine.Vector3 result = new UnityEngine.Vector3((float)this.Model_04_Install_Transform.RotationX, (float)this.Model_04_Install_Transform.RotationY, (float)this.Model_04_Install_Transform.RotationZ);
			return result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			this.Model_04_Install_Transform.RotationX = value.x;
			this.Model_04_Install_Transform.RotationY = value.y;
			this.Model_04_Install_Transform.RotationZ = value.z;
		}
	}

	/// <summary>
	/// Scale is read and written with no zero check. A stored (2, 0, 1) comes back as (2, 0, 1)
	/// here, while GetModelScale(3) for the same model returns (1, 1, 1).
	/// </summary>
	public UnityEngine.Vector3 Model_04_Scale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			UnityEngine.Vector3 result = new UnityEngine.Vector3((float)this.Model_04_Install_Transform.ScaleX, (float)this.Model_04_Install_Transform.ScaleY, (float)this.Model_04_Install_Transform.ScaleZ);
			return result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			this.Model_04_Install_Transform.ScaleX = value.x;
			this.Model_04_Install_Transform.ScaleY = value.y;
			this.Model_04_Install_Transform.ScaleZ = value.z;
		}
	}

	/// <summary>
	/// Maps indices 0, 1 and 2 to the first three model transforms. Every other value, including
	/// negatives and anything above 3, falls through to Model_04_Install_Transform, so -1 and 9
	/// both return the fourth model's transform. The field is returned as is and may be null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public SInstallTransform GetModelInstallTransform(int iModelIndex)
	{
		if (iModelIndex == 0)
		{
			return this.Model_01_Install_Transform;
		}
		if (iModelIndex == 1)
		{
			return this.Model_02_Install_Transform;
		}
		if (iModelIndex == 2)
		{
			return this.Model_03_Install_Transform;
		}
		return this.Model_04_Install_Transform;
	}

	/// <summary>
	/// Selects the transform with the same index mapping as GetModelInstallTransform, written out
	/// inline. A null transform yields Vector3.zero instead of an exception.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetModelPosition(int iModelIndex)
	{
		SInstallTransform sinstallTransform;
		if (iModelIndex == 0)
		{
			sinstallTransform = this.Model_01_Install_Transform;
		}
		else if (iModelIndex == 1)
		{
			sinstallTransform = this.Model_02_Install_Transform;
		}
		else if (iModelIndex == 2)
		{
			sinstallTransform = this.Model_03_Install_Transform;
		}
		else
		{
			sinstallTransform = this.Model_04_Install_Transform;
		}
		if (sinstallTransform == null)
		{
			return UnityEngine.Vector3.zero;
		}
		return new UnityEngine.Vector3((float)sinstallTransform.PositionX, (float)sinstallTransform.PositionY, (float)sinstallTransform.PositionZ);
	}

	/// <summary>
	/// Selects the transform by the same index mapping and converts its stored Euler angles to a
	/// Quaternion. A null transform yields Quaternion.identity, meaning no rotation.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Quaternion GetModelRotation(int iModelIndex)
	{
		SInstallTransform sinstallTransform;
		if (iModelIndex == 0)
		{
			sinstallTransform = this.Model_01_Install_Transform;
		}
		else if (iModelIndex == 1)
		{
			sinstallTransform = this.Model_02_Install_Transform;
		}
		else if (iModelIndex == 2)
		{
			sinstallTransform = this.Model_03_Install_Transform;
		}
		else
		{
			sinstallTransform = this.Model_04_Install_Transform;
		}
		if (sinstallTransform == null)
		{
			return UnityEngine.Quaternion.identity;
		}
		// Quaternion.Euler reads its arguments as degrees, so the stored values act as degrees; a
		// stored (0, 90, 0) gives a quarter turn about the Y axis.
		return UnityEngine.Quaternion.Euler((float)sinstallTransform.RotationX, (float)sinstallTransform.RotationY, (float)sinstallTransform.RotationZ);
	}

	/// <summary>
	/// Same selection and null handling as GetModelRotation, but it returns the raw angles. Its
	/// fallback is Vector3.zero, the Euler form of the identity rotation that GetModelRotation
	/// falls back to.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetModelRotationVec3(int iModelIndex)
	{
		SInstallTransform sinstallTransform;
		if (iModelIndex == 0)
		{
			sinstallTransform = this.Model_01_Install_Transform;
		}
		else if (iModelIndex == 1)
		{
			sinstallTransform = this.Model_02_Install_Transform;
		}
		else if (iModelIndex == 2)
		{
			sinstallTransform = this.Model_03_Install_Transform;
		}
		else
		{
			sinstallTransform = this.Model_04_Install_Transform;
		}
		if (sinstallTransform == null)
		{
			return UnityEngine.Vector3.zero;
		}
		return new UnityEngine.Vector3((float)sinstallTransform.RotationX, (float)sinstallTransform.RotationY, (float)sinstallTransform.RotationZ);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetModelScale(int iModelIndex)
	{
		SInstallTransform sinstallTransform;
		if (iModelIndex == 0)
		{
			sinstallTransform = this.Model_01_Install_Transform;
		}
		else if (iModelIndex == 1)
		{
			sinstallTransform = this.Model_02_Install_Transform;
		}
		else if (iModelIndex == 2)
		{
			sinstallTransform = this.Model_03_Install_Transform;
		}
		else
		{
			sinstallTransform = this.Model_04_Install_Transform;
		}
		// The stored scale is used only when the transform exists and all three components are
		// non-zero. If any one is exactly 0, the whole result becomes Vector3.one, so a stored (2,
		// 0, 1) yields (1, 1, 1), not (2, 1, 1).
		if (sinstallTransform != null && sinstallTransform.ScaleX != 0f && sinstallTransform.ScaleY != 0f && sinstallTransform.ScaleZ != 0f)
		{
			return new UnityEngine.Vector3((float)sinstallTransform.ScaleX, (float)sinstallTransform.ScaleY, (float)sinstallTransform.ScaleZ);
		}
		return UnityEngine.Vector3.one;
	}

	/// <summary>
	/// Returns the entry's transform only when 0 &lt;= iIndex &lt; EffectGroup.Count, and null
	/// otherwise. EffectGroup itself is dereferenced without a null check, so it must exist. A null
	/// result can also come from an in-range entry whose Tf is null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public SInstallTransform GetEffectInstallTransform(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				return this.EffectGroup[iIndex].Tf;
			}
		}
		return null;
	}

	/// <summary>
	/// Range-checks like GetEffectInstallTransform and also guards a null Tf. Any failing check
	/// returns Vector3.zero, so an empty list, a negative index and a missing transform all read as
	/// the origin.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetEffectPosition(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				if (this.EffectGroup[iIndex].Tf != null)
				{
					return new UnityEngine.Vector3((float)this.EffectGroup[iIndex].Tf.PositionX, (float)this.EffectGroup[iIndex].Tf.PositionY, (float)this.EffectGroup[iIndex].Tf.PositionZ);
				}
			}
		}
		return UnityEngine.Vector3.zero;
	}

	/// <summary>
	/// An index outside 0..Count-1 is ignored silently. The entry's Tf is written without a null
	/// check, so an entry at a valid index must already hold a transform. The SInstallTransform is
	/// changed in place, so later GetEffectPosition and GetEffectInstallTransform calls see the new
	/// values.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetEffectPosition(int iIndex, UnityEngine.Vector3 vPosition)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				this.EffectGroup[iIndex].Tf.PositionX = vPosition.x;
				this.EffectGroup[iIndex].Tf.PositionY = vPosition.y;
				this.EffectGroup[iIndex].Tf.PositionZ = vPosition.z;
			}
		}
	}

	/// <summary>
	/// Any failed check, whether index range or null Tf, yields Quaternion.identity, matching the
	/// model fallback in GetModelRotation.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Quaternion GetEffectRotation(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				if (this.EffectGroup[iIndex].Tf != null)
				{
					return UnityEngine.Quaternion.Euler((float)this.EffectGroup[iIndex].Tf.RotationX, (float)this.EffectGroup[iIndex].Tf.RotationY, (float)this.EffectGroup[iIndex].Tf.RotationZ);
				}
			}
		}
		return UnityEngine.Quaternion.identity;
	}

	/// <summary>
	/// Returns the stored Euler triple unchanged with Vector3.zero as the fallback.
	/// SetEffectRotation writes the same three fields, so values set there come back here as they
	/// were.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetEffectRotationVector3(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				if (this.EffectGroup[iIndex].Tf != null)
				{
					return new UnityEngine.Vector3((float)this.EffectGroup[iIndex].Tf.RotationX, (float)this.EffectGroup[iIndex].Tf.RotationY, (float)this.EffectGroup[iIndex].Tf.RotationZ);
				}
			}
		}
		return UnityEngine.Vector3.zero;
	}

	/// <summary>
	/// Same rules as SetEffectPosition: an index outside 0..Count-1 does nothing, and a valid index
	/// needs a non-null Tf.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetEffectRotation(int iIndex, UnityEngine.Vector3 vRotation)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				this.EffectGroup[iIndex].Tf.RotationX = vRotation.x;
				this.EffectGroup[iIndex].Tf.RotationY = vRotation.y;
				this.EffectGroup[iIndex].Tf.RotationZ = vRotation.z;
			}
		}
	}

	/// <summary>
	/// Unlike GetModelScale, zero components are returned unchanged. Vector3.one is used only when
	/// the index is out of range or Tf is null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetEffectScale(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				if (this.EffectGroup[iIndex].Tf != null)
				{
					return new UnityEngine.Vector3((float)this.EffectGroup[iIndex].Tf.ScaleX, (float)this.EffectGroup[iIndex].Tf.ScaleY, (float)this.EffectGroup[iIndex].Tf.ScaleZ);
				}
			}
		}
		return UnityEngine.Vector3.one;
	}

	/// <summary>
	/// Writes the three scale fields in place under the same index rule as SetEffectPosition. Zero
	/// components are stored as given, and GetEffectScale will return them as they are.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetEffectScale(int iIndex, UnityEngine.Vector3 vScale)
	{
		if (0 <= iIndex)
		{
			if (this.EffectGroup.Count > iIndex)
			{
				this.EffectGroup[iIndex].Tf.ScaleX = vScale.x;
				this.EffectGroup[iIndex].Tf.ScaleY = vScale.y;
				this.EffectGroup[iIndex].Tf.ScaleZ = vScale.z;
			}
		}
	}

	/// <summary>
	/// Returns the whole SAvatarEffect entry, not only its transform. A null LevelEffectGroup, a
	/// negative index, or one at or past Count all return null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public SAvatarEffect GetLevelEffectGroup(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup != null)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					return this.LevelEffectGroup[iIndex];
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Unlike GetEffectInstallTransform, this also tolerates a null list and returns null for it.
	/// An in-range entry with no transform also yields null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public SInstallTransform GetLevelEffectInstallTransform(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup != null)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					return this.LevelEffectGroup[iIndex].Tf;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Returns Vector3.zero whenever the list is null, the index is out of range, or the entry has
	/// no transform.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetLevelEffectPosition(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup != null)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					if (this.LevelEffectGroup[iIndex].Tf != null)
					{
						return new UnityEngine.Vector3((float)this.LevelEffectGroup[iIndex].Tf.PositionX, (float)this.LevelEffectGroup[iIndex].Tf.PositionY, (float)this.LevelEffectGroup[iIndex].Tf.PositionZ);
					}
				}
			}
		}
		return UnityEngine.Vector3.zero;
	}

	/// <summary>
	/// Unlike the level effect getters, this does not check LevelEffectGroup for null, so the list
	/// and the entry's Tf must both exist. An out-of-range index on its own is ignored.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetLevelEffectPosition(int iIndex, UnityEngine.Vector3 vPosition)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup.Count > iIndex)
			{
				this.LevelEffectGroup[iIndex].Tf.PositionX = vPosition.x;
				this.LevelEffectGroup[iIndex].Tf.PositionY = vPosition.y;
				this.LevelEffectGroup[iIndex].Tf.PositionZ = vPosition.z;
			}
		}
	}

	/// <summary>
	/// Each of the list, the index range and Tf is checked before Quaternion.Euler is applied to
	/// the stored degrees. A failure at any step gives Quaternion.identity.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Quaternion GetLevelEffectRotation(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup != null)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					if (this.LevelEffectGroup[iIndex].Tf != null)
					{
						return UnityEngine.Quaternion.Euler((float)this.LevelEffectGroup[iIndex].Tf.RotationX, (float)this.LevelEffectGroup[iIndex].Tf.RotationY, (float)this.LevelEffectGroup[iIndex].Tf.RotationZ);
					}
				}
			}
		}
		return UnityEngine.Quaternion.identity;
	}

	/// <summary>
	/// Raw angle counterpart of GetLevelEffectRotation, with Vector3.zero as the fallback.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetLevelEffectRotationVector3(int iIndex)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup != null)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					if (this.LevelEffectGroup[iIndex].Tf != null)
					{
						return new UnityEngine.Vector3((float)this.LevelEffectGroup[iIndex].Tf.RotationX, (float)this.LevelEffectGroup[iIndex].Tf.RotationY, (float)this.LevelEffectGroup[iIndex].Tf.RotationZ);
					}
				}
			}
		}
		return UnityEngine.Vector3.zero;
	}

	/// <summary>
	/// Same preconditions as SetLevelEffectPosition: the list and the entry's Tf must exist, and an
	/// out-of-range index does nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetLevelEffectRotation(int iIndex, UnityEngine.Vector3 vRotation)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup.Count > iIndex)
			{
				this.LevelEffectGroup[iIndex].Tf.RotationX = vRotation.x;
				this.LevelEffectGroup[iIndex].Tf.RotationY = vRotation.y;
				this.LevelEffectGroup[iIndex].Tf.RotationZ = vRotation.z;
			}
		}
	}

	/// <summary>
	/// Checks the list for null before the index, the reverse of the other level effect getters.
	/// All checks must pass either way, so the order does not change the result, and any failure
	/// yields Vector3.one.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UnityEngine.Vector3 GetLevelEffectScale(int iIndex)
	{
		if (this.LevelEffectGroup != null)
		{
			if (0 <= iIndex)
			{
				if (this.LevelEffectGroup.Count > iIndex)
				{
					if (this.LevelEffectGroup[iIndex].Tf != null)
					{
						return new UnityEngine.Vector3((float)this.LevelEffectGroup[iIndex].Tf.ScaleX, (float)this.LevelEffectGroup[iIndex].Tf.ScaleY, (float)this.LevelEffectGroup[iIndex].Tf.ScaleZ);
					}
				}
			}
		}
		return UnityEngine.Vector3.one;
	}

	/// <summary>
	/// Same preconditions as SetLevelEffectPosition. Zero components are stored as given.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetLevelEffectScale(int iIndex, UnityEngine.Vector3 vScale)
	{
		if (0 <= iIndex)
		{
			if (this.LevelEffectGroup.Count > iIndex)
			{
				this.LevelEffectGroup[iIndex].Tf.ScaleX = vScale.x;
				this.LevelEffectGroup[iIndex].Tf.ScaleY = vScale.y;
				this.LevelEffectGroup[iIndex].Tf.ScaleZ = vScale.z;
			}
		}
	}
}
