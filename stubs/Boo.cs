// Stand-in for the Boo runtime: only the string join that controlTerms calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition (string left, string right) => left + right;
	}
}
