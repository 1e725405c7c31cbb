/*
 * Carries control input as two plain value types: GripperData holds gripper gripping and
 * rotational velocities, and MotionDataTilt holds nine float axis, speed-factor and tilt inputs.
 * Each type compares field by field, hashes with a matching multiply-and-xor fold, and formats
 * itself for logging. Empty on each type is the all-zero default value.
 */
using System;

namespace Velvivik.Protocol;

public struct GripperData : IEquatable<GripperData>
{
	/// <summary>
	/// Nothing in the struct assigns the private setter, so Empty stays default, with both
	/// velocities 0.
	/// </summary>
	public static GripperData Empty { get; private set; } = default;

	public float GrippingVelocity;

	public float RotationalVelocity;

	public bool Equals(GripperData other)
	{
		// float.Equals, unlike ==, treats two NaN values as equal, so a value holding NaN still
		// equals itself.
		return GrippingVelocity.Equals(other.GrippingVelocity) &&
			   RotationalVelocity.Equals(other.RotationalVelocity);
	}

	public override bool Equals(object obj)
	{
		if (obj is GripperData state)
			return Equals(state);

		return false;
	}

	public override int GetHashCode()
	{
		unchecked
		{
			var hashCode = GrippingVelocity.GetHashCode();
			// unchecked lets the multiply by 397 wrap instead of throwing, and the result depends
			// on which field holds which value, not just on the pair of values.
			hashCode = (hashCode * 397) ^ RotationalVelocity.GetHashCode();
			return hashCode;
		}
	}

	public override string ToString()
	{
		// Lists RotationalVelocity first, the reverse of field order.
		return $"RotationalVelocity={RotationalVelocity}, GrippingVelocity={GrippingVelocity}";
	}
}

/// <remarks> Input from joystick controller along 3 axes for translation, 3 axes for rotation, 2 speed factors and 1 tilt axis </remarks>
public struct MotionDataTilt : IEquatable<MotionDataTilt>
{
	public static MotionDataTilt Empty { get; private set; } = default;

	public float SurgeMotionInput;
	public float SwayMotionInput;
	public float HeaveMotionInput;
	public float YawMotionInput;
	public float SlowInput;
	public float BoostInput;
	public float TiltInput;
	public float PitchMotionInput;
	public float RollMotionInput;

	public bool Equals(MotionDataTilt other)
	{
		return SurgeMotionInput.Equals(other.SurgeMotionInput) && SwayMotionInput.Equals(other.SwayMotionInput) &&
			   HeaveMotionInput.Equals(other.HeaveMotionInput) && YawMotionInput.Equals(other.YawMotionInput) &&
			   SlowInput.Equals(other.SlowInput) && BoostInput.Equals(other.BoostInput) && TiltInput.Equals(other.TiltInput) &&
			   PitchMotionInput.Equals(other.PitchMotionInput) && RollMotionInput.Equals(other.RollMotionInput);
	}

	public override bool Equals(object obj)
	{
		if (obj is MotionDataTilt state)
			return Equals(state);

		return false;
	}

	public override int GetHashCode()
	{
		unchecked
		{
			// Folds all nine fields in declaration order, the same way as GripperData. A new field
			// has to be added here and in Equals so that equal values keep equal hashes.
			var hashCode = SurgeMotionInput.GetHashCode();
			hashCode = (hashCode * 397) ^ SwayMotionInput.GetHashCode();
			hashCode = (hashCode * 397) ^ HeaveMotionInput.GetHashCode();
			hashCode = (hashCode * 397) ^ YawMotionInput.GetHashCode();
			hashCode = (hashCode * 397) ^ SlowInput.GetHashCode();
			hashCode = (hashCode * 397) ^ BoostInput.GetHashCode();
			hashCode = (hashCode * 397) ^ TiltInput.GetHashCode();
			hashCode = (hashCode * 397) ^ PitchMotionInput.GetHashCode();
			hashCode = (hashCode * 397) ^ RollMotionInput.GetHashCode();
			return hashCode;
		}
	}

	public override string ToString()
	{
		// Prints pitch and roll before the slow, boost and tilt inputs, unlike the declaration
		// order.
		return $"SurgeMotionInput={SurgeMotionInput}, SwayMotionInput={SwayMotionInput}, HeaveMotionInput={HeaveMotionInput}, YawMotionInput={YawMotionInput}, " +
			   $"PitchMotionInput={PitchMotionInput}, RollMotionInput={RollMotionInput}, SlowInput={SlowInput}, BoostInput={BoostInput}, TiltInput={TiltInput}";
	}
}
