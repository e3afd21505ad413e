// Stand-in for the Google2u spreadsheet plug-in's row interface, which no registry serves. It
// declares only the row-access members that the generated rows implement.
namespace Google2u
{
	public interface IGoogle2uRow
	{
		int Length { get; }
		string this [int i] { get; }
		string GetStringDataByIndex( int index );
		string GetStringData( string colID );
	}
}
