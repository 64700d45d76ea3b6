/*
 * Converts one row of the service's License table into typed fields, building each through its
 * type's Create factory. The description is extended with a quantity suffix, except for parts that
 * LicenseTest classes as basic or software upgrade.
 */
using FENROREX.Licensing;
using FENROREX.Licensing.Types;
using System.Data;


namespace FENROREX.Licensing {
  /******
  * LICENSEKEY: keystring
  * SLOTNO: int
  * SERIALNUMBER: serialnumber
  * PARTNO: partno
  * DESCRIPTION: string
  * QUANTITY: int
  *****/    
    
  public class WebServiceLicense {
    private readonly KeyString _licenseKey;
    private readonly SlotNumberType _slotNumber;
    private readonly SerialNumber _serialNumber;
    private readonly PartNumber _partNumber;
    private readonly Description _description;
    private readonly QuantityType _quantity;
    private readonly DateType _creationDate;
    
    public WebServiceLicense(DataRow row, bool hasCreationDate) {
      // KeyString and SerialNumber Create return null for DBNull or malformed text, so these
      // properties can be null.
      _licenseKey = KeyString.Create(row["LicenseKey"]);
      _slotNumber = SlotNumberType.Create(row["SlotNo"]);
      _serialNumber = SerialNumber.Create(row["SerialNumber"]);
      // PartNumber.Create returns null for an invalid part number, so PartNo must be valid or the
      // description check below throws.
      _partNumber = PartNumber.Create(row["PartNo"]);
      _quantity = QuantityType.Create(row["Quantity"]);
      if (hasCreationDate) {
        // The cast requires the CreationDate cell to hold a DateTime; when hasCreationDate is
        // false, DateTime.MinValue is stored instead.
        _creationDate = DateType.Create((System.DateTime)row["CreationDate"]);
      } else {
        _creationDate = DateType.Create(System.DateTime.MinValue);
      }
      
      string descStr = row["Description"].ToString();
      // Example: description "Trunk" with quantity 3 on a part that is neither basic nor upgrade
      // becomes "Trunk, Qty-3"; a quantity of 0 adds nothing.
      if (_quantity.Value > 0 && 
          !LicenseTest.IsECSBasicLicensePartNo( _partNumber.Value ) &&
          !LicenseTest.IsECSSoftwareUpgradePartNo( _partNumber.Value ) ) {
          descStr += string.Format(", Qty-{0}", _quantity.Value );
      }
      
      _description = Description.Create(descStr);
    }//end constructor
    
    public KeyString LicenseKey { get {return _licenseKey;} }
    public SlotNumberType SlotNumber { get {return _slotNumber;} }
    public SerialNumber SerialNumber { get {return _serialNumber;} }
    public PartNumber PartNumber { get {return _partNumber;} }
    public Description Description { get {return _description;} }
    public QuantityType Quantity { get {return _quantity;} }
    public DateType CreationDate { get {return _creationDate;} }
    
  }//end class WebServiceLicense
}//end FENROREX.Licensing
