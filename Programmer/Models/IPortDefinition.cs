/*
 * Declares the contract for one port's configuration. Three read-only numbers give the port's
 * position, and each editable string setting has a companion read-only FieldMetadata property.
 * Read-only identity values and a Defined flag complete it.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
  public interface IPortDefinition
  {
    /// <summary>
    /// Only getters are exposed here, so callers using this interface can read the port's position
    /// but not change it.
    /// </summary>
    int TdmPortNumber { get; }
    int CardNumber { get; }
    int CardCircuitNumber { get; }
    /// <summary>
    /// Each settable string from here on is paired with a ...Metadata property that returns
    /// FieldMetadata for that field.
    /// </summary>
    string DeviceClass { get; set; }
    FieldMetadata DeviceClassMetadata { get; }
    string LogicalNumber { get; set; }
    FieldMetadata LogicalNumberMetadata { get; }
    string DeviceFuntion { get; set; }
    FieldMetadata DeviceFuntionMetadata { get; }
    string DeviceDefinition { get; set; }
    FieldMetadata DeviceDefinitionMetadata { get; }
    string Parameter1 { get; set; }
    FieldMetadata Parameter1Metadata { get; }
    string Parameter2 { get; set; }
    FieldMetadata Parameter2Metadata { get; }
    string Parameter3 { get; set; }
    FieldMetadata Parameter3Metadata { get; }
    string Parameter4 { get; set; }
    FieldMetadata Parameter4Metadata { get; }
    string Parameter5 { get; set; }
    FieldMetadata Parameter5Metadata { get; }
    string Parameter6 { get; set; }
    FieldMetadata Parameter6Metadata { get; }
    string Parameter7 { get; set; }
    FieldMetadata Parameter7Metadata { get; }
    bool Defined { get; }
    int ItemID { get; }
    Key ElementKey { get; }  
    string SystemNumber_31 { get; }
    string ComponentNo {get;}

  }
}
