// Stand-in for the program's hidden string table and the loader that prepares it, which are not
// part of this source. A lookup gives a placeholder made from the id alone, such as "[344]"; no
// string is decoded.
namespace StringTable
{
	internal static class Strings
	{
		internal static string ol99ukmDA(int id)
		{
			return "[" + id + "]";
		}

		internal static string GetString(int id)
		{
			return ol99ukmDA(id);
		}
	}
}

namespace Bootstrapper
{
	internal static class ComponentLoader
	{
		/// <summary>
		/// The stand-in table needs no preparing.
		/// </summary>
		internal static void Initialize()
		{
		}
	}
}

namespace qualaZo
{
	internal partial class ScheduleRecord
	{
		/// <summary>
		/// The string table's per-instance hook; the stand-in has nothing to prepare.
		/// </summary>
		private static void YU3qylTA1DvAsn3hmJ(object instance)
		{
		}
	}

	internal partial class ScheduleSettings
	{
		/// <summary>
		/// The string table's per-instance hook; the stand-in has nothing to prepare.
		/// </summary>
		private static void S7IxhqPkyluoCoWMUX(object instance)
		{
		}
	}
}
