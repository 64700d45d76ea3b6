using System.Xml.Serialization;



namespace FENROREX.Licensing.Types {
  /// <summary>
  /// This is a grouping of some common database field types.
  /// </summary>
  public class BasicFieldTypes {
    /// <summary>
    /// Instances cannot be created.
    /// </summary>
    private BasicFieldTypes() { }
  }
}
