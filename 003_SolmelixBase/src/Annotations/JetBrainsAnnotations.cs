// ReSharper disable UnusedImplicitlyAssignedField
namespace Solmelix.Base.Annotations
{
	/// <summary>
	/// Marker with no members; its meaning lies only in being applied to a target.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Method | System.AttributeTargets.Property
		| System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface
		| System.AttributeTargets.Parameter | System.AttributeTargets.Delegate | System.AttributeTargets.GenericParameter)]
	public sealed class CanBeNullAttribute : System.Attribute
	{
	}

	/// <summary>
	/// Same targets as CanBeNullAttribute and likewise carries no data.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Method | System.AttributeTargets.Property
		| System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface
		| System.AttributeTargets.Parameter | System.AttributeTargets.Delegate | System.AttributeTargets.GenericParameter)]
	public sealed class NotNullAttribute : System.Attribute
	{
	}

	/// <summary>
	/// Narrower targets than NotNullAttribute: no classes, interfaces, events or generic
	/// parameters.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field
		| System.AttributeTargets.Parameter | System.AttributeTargets.Delegate)]
	public sealed class ItemNotNullAttribute : System.Attribute
	{
	}

	[System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field
		| System.AttributeTargets.Parameter | System.AttributeTargets.Delegate)]
	public sealed class ItemCanBeNullAttribute : System.Attribute
	{
	}

	/// <summary>
	/// Holds the name of the parameter that carries a format string, fixed at construction.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Constructor | System.AttributeTargets.Method
		| System.AttributeTargets.Property | System.AttributeTargets.Delegate)]
	public sealed class StringFormatMethodAttribute : System.Attribute
	{
		public StringFormatMethodAttribute([NotNull] string formatParameterName)
		{
			FormatParameterName = formatParameterName;
		}

		/// <summary>
		/// Applied to its own constructor parameter and property, so the attributes in this
		/// namespace mark each other.
		/// </summary>
		[NotNull]
		public string FormatParameterName { get; private set; }
	}

	/// <summary>
	/// AllowMultiple lets one member carry several names.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter,
		AllowMultiple = true)]
	public sealed class ValueProviderAttribute : System.Attribute
	{
		public ValueProviderAttribute([NotNull] string name)
		{
			Name = name;
		}

		[NotNull]
		public string Name { get; private set; }
	}

	/// <summary>
	/// Marker allowed only on parameters.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Parameter)]
	public sealed class InvokerParameterNameAttribute : System.Attribute
	{
	}

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : System.Attribute
    {
        /// <summary>
        /// Leaves ParameterName null, which is why that property is marked CanBeNull.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }

        public NotifyPropertyChangedInvocatorAttribute([NotNull] string parameterName)
        {
            ParameterName = parameterName;
        }

        [CanBeNull]
        public string ParameterName { get; private set; }
    }

	/// <summary>
	/// AllowMultiple lets a method carry several contract strings.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = true)]
	public sealed class ContractAnnotationAttribute : System.Attribute
	{
		/// <summary>
		/// Chains to the two-argument constructor with forceFullStates false.
		/// </summary>
		public ContractAnnotationAttribute([NotNull] string contract)
			: this(contract, false)
		{
		}

		public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
		{
			Contract = contract;
			ForceFullStates = forceFullStates;
		}

		[NotNull]
		public string Contract { get; private set; }

		public bool ForceFullStates { get; private set; }
	}

	/// <summary>
	/// Usable on any target; the parameterless constructor sets Required to true.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class LocalizationRequiredAttribute : System.Attribute
	{
		public LocalizationRequiredAttribute()
			: this(true)
		{
		}

		public LocalizationRequiredAttribute(bool required)
		{
			Required = required;
		}

		public bool Required { get; private set; }
	}
}
