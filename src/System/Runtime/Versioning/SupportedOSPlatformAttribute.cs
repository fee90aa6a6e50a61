/*
 * Declares SupportedOSPlatformAttribute locally so code can mark members with the platforms they
 * support.
 */
namespace System.Runtime.Versioning
{
	/// <summary>
	/// Conditional on the symbol NEVER, so uses of this attribute are dropped from the build unless
	/// NEVER is defined.
	/// </summary>
	[System.Diagnostics.Conditional("NEVER")]
	[System.AttributeUsage(
		  System.AttributeTargets.Assembly
		| System.AttributeTargets.Module
		| System.AttributeTargets.Class
		| System.AttributeTargets.Struct
		| System.AttributeTargets.Enum
		| System.AttributeTargets.Constructor
		| System.AttributeTargets.Method
		| System.AttributeTargets.Property
		| System.AttributeTargets.Field
		| System.AttributeTargets.Event
		| System.AttributeTargets.Interface
		, Inherited = false
		, AllowMultiple = true)]
	sealed class SupportedOSPlatformAttribute : Attribute
	{
		public SupportedOSPlatformAttribute(string platformName) { }
	}
}
