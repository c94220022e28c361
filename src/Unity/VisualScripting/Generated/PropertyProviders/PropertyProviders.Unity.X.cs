/*
 * Declares one serialized property provider per Unity.Mathematics type. Each class is empty, so
 * all its behavior is inherited from SerializedPropertyProvider<T>, and its attribute names the
 * same type as T.
 */
using Unity.Mathematics;

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(Unity.Mathematics.bool2))]
	public class PropertyProvider_Unity_Mathematics_bool2 : SerializedPropertyProvider<Unity.Mathematics.bool2>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(Unity.Mathematics.bool2x2))]
	public class PropertyProvider_Unity_Mathematics_bool2x2 : SerializedPropertyProvider<Unity.Mathematics.bool2x2>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	/// <summary>
	/// As with the bool types, the attribute's typeof argument and the generic argument must stay
	/// identical.
	/// </summary>
	[SerializedPropertyProvider(typeof(Unity.Mathematics.quaternion))]
	public class PropertyProvider_Unity_Mathematics_quaternion : SerializedPropertyProvider<Unity.Mathematics.quaternion>
	{

	}
}
