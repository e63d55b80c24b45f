using System.Runtime.CompilerServices;

namespace qualaZo {
	internal partial class ScheduleRecord
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ScheduleRecord(string location, string label, string period, string category, string priority)
		{
			// This call runs before the five assignments, so the values passed to the constructor
			// are the ones the record holds once it returns.
			YU3qylTA1DvAsn3hmJ(this);
			// The arguments are copied in parameter order with no checks, so null or empty values
			// are kept as given.
			this.Location = location;
			this.Label = label;
			this.Period = period;
			this.Category = category;
			this.Priority = priority;
		}

		/// <summary>
		/// Like the settings class, every property is an unchecked get/set over one private field.
		/// </summary>
		internal string Location
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.location;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.location = value;
			}
		}

		internal string Label
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.label;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.label = value;
			}
		}

		internal string Period
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.period;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.period = value;
			}
		}

		internal string Category
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.category;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.category = value;
			}
		}

		internal string Priority
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.priority;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.priority = value;
			}
		}

		private string location;

		private string label;

		private string period;

		private string category;

		private string priority;
	}
}
