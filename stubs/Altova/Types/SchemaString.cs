// Stand-in for the Altova runtime's Altova.Types.SchemaString, which no registry serves: a small
// working replacement written from its callers in src/, holding a string value.
namespace Altova.Types {
	public class SchemaString {
		private readonly string value;

		public SchemaString(string newValue)
		{
			value = newValue;
		}

		public override string ToString()
		{
			return value;
		}
	};
};
