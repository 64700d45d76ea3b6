/*
 * Lets settings objects report emptiness; XmlSettingsMapper.Store skips empty ones.
 */
namespace FENROREX.Configuring
{
	public interface IMapperDataObject
	{
		bool IsEmpty();
	}
}
