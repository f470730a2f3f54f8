// Stand-in for the Boo runtime (Boo.Lang.Runtime) that UnityScript-compiled lines call: joins
// its two operands as text.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}
	}
}
