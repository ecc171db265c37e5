using System;

/// <summary>
/// Makes the unique ids that requests and stories are sent with.
/// </summary>
public class HashGenerator
{
	/// <summary>
	/// 32 lowercase hex digits, different on every call.
	/// </summary>
	public static string Generate() {
		return Guid.NewGuid().ToString("N");
	}
}
