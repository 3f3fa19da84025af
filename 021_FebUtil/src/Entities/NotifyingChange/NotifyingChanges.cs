/*
 * Wraps entity objects in classes that forward every property read and write to an underlying
 * Entity and raise a property-changed notification after each write. Each wrapper derives from
 * NotifyingChange_Base, parameterised with the concrete entity type and its interface. Most
 * wrappers also implement that interface, so they can stand in wherever the plain entity is
 * expected. A setter stores the value on Entity first and only then calls NotifyPropertyChanged
 * with the property's name, so a listener that reads the property inside its handler sees the new
 * value. Calls such as CopyData, SetValues and CorrectExistanceOfAdjustments go straight to Entity
 * and raise no notification of their own. Only the curve wrapper adds logic beyond forwarding: it
 * rebuilds its point lists when copied.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{

    #region public class LSIGRprotection_NotifyingChange : NotifyingChange_Base<LSIGRprotection, ILSIGRprotection>, ILSIGRprotection, IEntityWithId

    /// <summary>
    /// Declares no fields of its own. Every property reads and writes Entity, so its state is
    /// whatever the wrapped object holds at the moment of each call.
    /// </summary>
    public class LSIGRprotection_NotifyingChange : NotifyingChange_Base<LSIGRprotection, ILSIGRprotection>, ILSIGRprotection, IEntityWithId
    {
        #region Constructors
        /// <summary>
        /// Nothing is assigned here. Entity is left to whatever NotifyingChange_Base sets up when
        /// no argument is given.
        /// </summary>
        public LSIGRprotection_NotifyingChange()
        {

        }
        /// <summary>
        /// Hands an existing entity to the base class, so property reads start from that object's
        /// current values rather than from defaults.
        /// </summary>
        public LSIGRprotection_NotifyingChange(ILSIGRprotection entity)
            : base(entity)
        {

        }
        #endregion Constructors

        public int ID
        {
            get { return Entity.ID; }
            // There is no equality check. Assigning the ID it already has still raises a
            // notification, so listeners may run even when nothing actually changed.
            set
            {
                Entity.ID = value;
                // The string must match the property name exactly. It is the only thing tying this
                // notification to ID, so renaming the property means updating the literal too.
                NotifyPropertyChanged("ID");
            }
        }

        public int TrippingUnitID
        {
            get { return Entity.TrippingUnitID; }
            set
            {
                Entity.TrippingUnitID = value;
                NotifyPropertyChanged("TrippingUnitID");
            }
        }

        /// <summary>
        /// The enum value is stored as given. The setter does not check that it is a defined
        /// ProtectionTypeEnum member, so any underlying integer reaches the entity.
        /// </summary>
        public ProtectionTypeEnum ProtectionType
        {
            get { return Entity.ProtectionType; }
            set
            {
                Entity.ProtectionType = value;
                NotifyPropertyChanged("ProtectionType");
            }
        }

        public bool Selectable
        {
            get { return Entity.Selectable; }
            set
            {
                Entity.Selectable = value;
                NotifyPropertyChanged("Selectable");
            }
        }

        public bool IrnAdjusted
        {
            get { return Entity.IrnAdjusted; }
            set
            {
                Entity.IrnAdjusted = value;
                NotifyPropertyChanged("IrnAdjusted");
            }
        }

        public bool ExternAdjusted
        {
            get { return Entity.ExternAdjusted; }
            set
            {
                Entity.ExternAdjusted = value;
                NotifyPropertyChanged("ExternAdjusted");
            }
        }

        public bool I2Tcurve
        {
            get { return Entity.I2Tcurve; }
            set
            {
                Entity.I2Tcurve = value;
                NotifyPropertyChanged("I2Tcurve");
            }
        }

        public bool I2TcurveFixed
        {
            get { return Entity.I2TcurveFixed; }
            set
            {
                Entity.I2TcurveFixed = value;
                NotifyPropertyChanged("I2TcurveFixed");
            }
        }

        /// <summary>
        /// Ip1..Ip4 and Tp1..Tp4 are independent properties. Each setter announces only its own
        /// name, so changing both values of a pair takes two assignments and yields two
        /// notifications.
        /// </summary>
        public float Ip1
        {
            get { return Entity.Ip1; }
            set
            {
                Entity.Ip1 = value;
                NotifyPropertyChanged("Ip1");
            }
        }

        public float Tp1
        {
            get { return Entity.Tp1; }
            set
            {
                Entity.Tp1 = value;
                NotifyPropertyChanged("Tp1");
            }
        }

        public float Ip2
        {
            get { return Entity.Ip2; }
            set
            {
                Entity.Ip2 = value;
                NotifyPropertyChanged("Ip2");
            }
        }

        public float Tp2
        {
            get { return Entity.Tp2; }
            set
            {
                Entity.Tp2 = value;
                NotifyPropertyChanged("Tp2");
            }
        }

        public float Ip3
        {
            get { return Entity.Ip3; }
            set
            {
                Entity.Ip3 = value;
                NotifyPropertyChanged("Ip3");
            }
        }

        public float Tp3
        {
            get { return Entity.Tp3; }
            set
            {
                Entity.Tp3 = value;
                NotifyPropertyChanged("Tp3");
            }
        }

        public float Ip4
        {
            get { return Entity.Ip4; }
            set
            {
                Entity.Ip4 = value;
                NotifyPropertyChanged("Ip4");
            }
        }

        public float Tp4
        {
            get { return Entity.Tp4; }
            set
            {
                Entity.Tp4 = value;
                NotifyPropertyChanged("Tp4");
            }
        }

        /// <summary>
        /// The tolerance values and their limits are plain floats with no range check here.
        /// Negative numbers or NaN pass straight to the entity and are announced like any other
        /// value.
        /// </summary>
        public float Tolerance1
        {
            get { return Entity.Tolerance1; }
            set
            {
                Entity.Tolerance1 = value;
                NotifyPropertyChanged("Tolerance1");
            }
        }

        public float ToleranceLimit1
        {
            get { return Entity.ToleranceLimit1; }
            set
            {
                Entity.ToleranceLimit1 = value;
                NotifyPropertyChanged("ToleranceLimit1");
            }
        }

        public float Tolerance2
        {
            get { return Entity.Tolerance2; }
            set
            {
                Entity.Tolerance2 = value;
                NotifyPropertyChanged("Tolerance2");
            }
        }

        public float ToleranceLimit2
        {
            get { return Entity.ToleranceLimit2; }
            set
            {
                Entity.ToleranceLimit2 = value;
                NotifyPropertyChanged("ToleranceLimit2");
            }
        }

        /// <summary>
        /// This bool Iadjustment and the ILSIGRadjustment property IAdjustment further down differ
        /// only in letter case. Each raises its own name, so a handler must compare names
        /// case-sensitively to tell them apart.
        /// </summary>
        public bool Iadjustment
        {
            get { return Entity.Iadjustment; }
            set
            {
                Entity.Iadjustment = value;
                NotifyPropertyChanged("Iadjustment");
            }
        }

        public bool Tadjustment
        {
            get { return Entity.Tadjustment; }
            set
            {
                Entity.Tadjustment = value;
                NotifyPropertyChanged("Tadjustment");
            }
        }

        public bool I2Tadjustment
        {
            get { return Entity.I2Tadjustment; }
            set
            {
                Entity.I2Tadjustment = value;
                NotifyPropertyChanged("I2Tadjustment");
            }
        }

        public float ToleranceTime1
        {
            get { return Entity.ToleranceTime1; }
            set
            {
                Entity.ToleranceTime1 = value;
                NotifyPropertyChanged("ToleranceTime1");
            }
        }

        public float ToleranceLimitTime1
        {
            get { return Entity.ToleranceLimitTime1; }
            set
            {
                Entity.ToleranceLimitTime1 = value;
                NotifyPropertyChanged("ToleranceLimitTime1");
            }
        }

        public float ToleranceTime2
        {
            get { return Entity.ToleranceTime2; }
            set
            {
                Entity.ToleranceTime2 = value;
                NotifyPropertyChanged("ToleranceTime2");
            }
        }

        public float ToleranceLimitTime2
        {
            get { return Entity.ToleranceLimitTime2; }
            set
            {
                Entity.ToleranceLimitTime2 = value;
                NotifyPropertyChanged("ToleranceLimitTime2");
            }
        }

        public bool TolerancePM
        {
            get { return Entity.TolerancePM; }
            set
            {
                Entity.TolerancePM = value;
                NotifyPropertyChanged("TolerancePM");
            }
        }

        public bool ToleranceTimePM
        {
            get { return Entity.ToleranceTimePM; }
            set
            {
                Entity.ToleranceTimePM = value;
                NotifyPropertyChanged("ToleranceTimePM");
            }
        }

        public bool SIseparate
        {
            get { return Entity.SIseparate; }
            set
            {
                Entity.SIseparate = value;
                NotifyPropertyChanged("SIseparate");
            }
        }

        /// <summary>
        /// Only replacing the adjustment object raises a notification. Changes made inside the
        /// object returned by the getter do not pass through this wrapper and raise nothing here.
        /// </summary>
        public ILSIGRadjustment IAdjustment
        {
            get { return Entity.IAdjustment; }
            set
            {
                Entity.IAdjustment = value;
                NotifyPropertyChanged("IAdjustment");
            }
        }

        public ILSIGRadjustment TAdjustment
        {
            get { return Entity.TAdjustment; }
            set
            {
                Entity.TAdjustment = value;
                NotifyPropertyChanged("TAdjustment");
            }
        }

        public ILSIGRadjustment I2TAdjustment
        {
            get { return Entity.I2TAdjustment; }
            set
            {
                Entity.I2TAdjustment = value;
                NotifyPropertyChanged("I2TAdjustment");
            }
        }

        /// <summary>
        /// Copies into the wrapped entity through the entity's own CopyData. No
        /// NotifyPropertyChanged call follows, so listeners are not told that any property changed.
        /// </summary>
        public void CopyData(ILSIGRprotection from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// Returns the entity's result as is and raises no notification, whatever the call does to
        /// the entity.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            return Entity.CorrectExistanceOfAdjustments();
        }
    }

    #endregion Class LSIGRprotection_NotifyingChange

    #region public class Order_NotifyingChange : NotifyingChange_Base<Order, IOrder>, IOrder, IEntityWithId, IEntityWithLastModified, IEntityWithGuid

    /// <summary>
    /// Besides IEntityWithId, it also implements IEntityWithLastModified and IEntityWithGuid. The
    /// LastModified and Guid properties below are forwarded exactly like every other field.
    /// </summary>
    public class Order_NotifyingChange : NotifyingChange_Base<Order, IOrder>, IOrder, IEntityWithId, IEntityWithLastModified, IEntityWithGuid
    {
        #region Constructors
        /// <summary>
        /// Creates the wrapper without an entity argument, leaving Entity to the base class's
        /// parameterless setup.
        /// </summary>
        public Order_NotifyingChange()
        {

        }
        /// <summary>
        /// Wraps an order that already exists, so the getters immediately reflect its stored
        /// values.
        /// </summary>
        public Order_NotifyingChange(IOrder entity)
            : base(entity)
        {

        }
        #endregion Constructors

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The string is forwarded unchanged. The wrapper checks neither format nor uniqueness, and
        /// null is accepted.
        /// </summary>
        public string OrderNumber
        {
            get { return Entity.OrderNumber; }
            set
            {
                Entity.OrderNumber = value;
                NotifyPropertyChanged("OrderNumber");
            }
        }

        public string InstallationName
        {
            get { return Entity.InstallationName; }
            set
            {
                Entity.InstallationName = value;
                NotifyPropertyChanged("InstallationName");
            }
        }

        public string InstallationNumber
        {
            get { return Entity.InstallationNumber; }
            set
            {
                Entity.InstallationNumber = value;
                NotifyPropertyChanged("InstallationNumber");
            }
        }

        /// <summary>
        /// ClientAddress, ClientContactPerson and InstallationAddress are int values passed through
        /// as given. The wrapper neither resolves nor validates them.
        /// </summary>
        public int ClientAddress
        {
            get { return Entity.ClientAddress; }
            set
            {
                Entity.ClientAddress = value;
                NotifyPropertyChanged("ClientAddress");
            }
        }

        public int ClientContactPerson
        {
            get { return Entity.ClientContactPerson; }
            set
            {
                Entity.ClientContactPerson = value;
                NotifyPropertyChanged("ClientContactPerson");
            }
        }

        public int InstallationAddress
        {
            get { return Entity.InstallationAddress; }
            set
            {
                Entity.InstallationAddress = value;
                NotifyPropertyChanged("InstallationAddress");
            }
        }

        /// <summary>
        /// The date is nullable, and null is stored and announced like any other value. EndDate is
        /// not compared with StartingDate here, so an end date earlier than the start passes.
        /// </summary>
        public DateTime? StartingDate
        {
            get { return Entity.StartingDate; }
            set
            {
                Entity.StartingDate = value;
                NotifyPropertyChanged("StartingDate");
            }
        }

        public DateTime? EndDate
        {
            get { return Entity.EndDate; }
            set
            {
                Entity.EndDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        /// <summary>
        /// AsInvoice, AsOffer and AsService are set independently. Nothing here keeps them mutually
        /// exclusive, so all three can be true at once.
        /// </summary>
        public bool AsInvoice
        {
            get { return Entity.AsInvoice; }
            set
            {
                Entity.AsInvoice = value;
                NotifyPropertyChanged("AsInvoice");
            }
        }

        public bool AsOffer
        {
            get { return Entity.AsOffer; }
            set
            {
                Entity.AsOffer = value;
                NotifyPropertyChanged("AsOffer");
            }
        }

        public bool AsService
        {
            get { return Entity.AsService; }
            set
            {
                Entity.AsService = value;
                NotifyPropertyChanged("AsService");
            }
        }

        public bool FebdokInstallation
        {
            get { return Entity.FebdokInstallation; }
            set
            {
                Entity.FebdokInstallation = value;
                NotifyPropertyChanged("FebdokInstallation");
            }
        }

        /// <summary>
        /// A null or empty description is forwarded and announced without any trimming or
        /// substitution.
        /// </summary>
        public string Description
        {
            get { return Entity.Description; }
            set
            {
                Entity.Description = value;
                NotifyPropertyChanged("Description");
            }
        }

        public string Comments
        {
            get { return Entity.Comments; }
            set
            {
                Entity.Comments = value;
                NotifyPropertyChanged("Comments");
            }
        }

        /// <summary>
        /// The other setters never touch this value. Editing a field through the wrapper leaves
        /// LastModified unchanged unless it is assigned explicitly as well.
        /// </summary>
        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set
            {
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        /// <summary>
        /// Stored as a string with no format check, so any text, including null, reaches the
        /// entity.
        /// </summary>
        public string Guid
        {
            get { return Entity.Guid; }
            set
            {
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

    }

    #endregion Class Order_NotifyingChange

    #region public class PostalCode_NotifyingChange : NotifyingChange_Base<PostalCodeNO, IPostalCodeNO>, IPostalCodeNO, IEntityWithId

    /// <summary>
    /// Wraps PostalCodeNO and implements IPostalCodeNO, although the class name omits the NO
    /// suffix. All six properties are forwarded and announced individually.
    /// </summary>
    public class PostalCode_NotifyingChange : NotifyingChange_Base<PostalCodeNO, IPostalCodeNO>, IPostalCodeNO, IEntityWithId
    {
        #region Constructors
        public PostalCode_NotifyingChange()
        {

        }
        /// <summary>
        /// The given entity supplies the initial values that every getter returns.
        /// </summary>
        public PostalCode_NotifyingChange(IPostalCodeNO entity)
            : base(entity)
        {

        }
        #endregion Constructors

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Because Code is a string, leading zeros survive. No length or digit check is made before
        /// it is stored.
        /// </summary>
        public string Code
        {
            get { return Entity.Code; }
            set
            {
                Entity.Code = value;
                NotifyPropertyChanged("Code");
            }
        }

        public string PostalCodeName
        {
            get { return Entity.PostalCodeName; }
            set
            {
                Entity.PostalCodeName = value;
                NotifyPropertyChanged("PostalCodeName");
            }
        }

        /// <summary>
        /// MunicipalityCode and MunicipalityName are set independently, so nothing here keeps the
        /// code and the name consistent with each other.
        /// </summary>
        public string MunicipalityCode
        {
            get { return Entity.MunicipalityCode; }
            set
            {
                Entity.MunicipalityCode = value;
                NotifyPropertyChanged("MunicipalityCode");
            }
        }

        public string MunicipalityName
        {
            get { return Entity.MunicipalityName; }
            set
            {
                Entity.MunicipalityName = value;
                NotifyPropertyChanged("MunicipalityName");
            }
        }

        public string Category
        {
            get { return Entity.Category; }
            set
            {
                Entity.Category = value;
                NotifyPropertyChanged("Category");
            }
        }
    }

    #endregion Class PostalCode_NotifyingChange

    #region public class Project_NotifyingChange : NotifyingChange_Base<Project, IProject>, IProject, IEntityWithId, IEntityWithGuid, IEntityWithLastModified

    /// <summary>
    /// Forwards project fields using the same write-then-notify pattern as the other wrappers. Its
    /// interface list includes IEntityWithGuid and IEntityWithLastModified, just as the order
    /// wrapper's does.
    /// </summary>
    public class Project_NotifyingChange : NotifyingChange_Base<Project, IProject>, IProject, IEntityWithId, IEntityWithGuid, IEntityWithLastModified
    {
        /// <summary>
        /// Builds the wrapper without an entity, relying on the base class's parameterless setup.
        /// </summary>
        public Project_NotifyingChange()
        {

        }
        /// <summary>
        /// Wraps an existing project, so the getters reflect that object's current values.
        /// </summary>
        public Project_NotifyingChange(IProject entity)
            : base(entity)
        {

        }

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public string Guid
        {
            get { return Entity.Guid; }
            set
            {
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        public string Name
        {
            get { return Entity.Name; }
            set
            {
                Entity.Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set
            {
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        /// <summary>
        /// PrevLevel and Root are plain ints, written without checking that they refer to anything.
        /// </summary>
        public int PrevLevel
        {
            get { return Entity.PrevLevel; }
            set
            {
                Entity.PrevLevel = value;
                NotifyPropertyChanged("PrevLevel");
            }
        }

        public int Root
        {
            get { return Entity.Root; }
            set
            {
                Entity.Root = value;
                NotifyPropertyChanged("Root");
            }
        }

        /// <summary>
        /// This identifier is a string forwarded without validation, and it is unrelated to the int
        /// ID above.
        /// </summary>
        public string LicenseDepartmentId
        {
            get { return Entity.LicenseDepartmentId; }
            set
            {
                Entity.LicenseDepartmentId = value;
                NotifyPropertyChanged("LicenseDepartmentId");
            }
        }
    }

    #endregion Class Project_NotifyingChange

    #region public class ProtectiveDeviceConversion_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceConversion, IProtectiveDeviceConversion>

    /// <summary>
    /// Declares no constructor, so only the default parameterless one exists and an existing entity
    /// cannot be handed in at creation. Its base list names no interface besides the base class,
    /// unlike the other wrappers in this file.
    /// </summary>
    public class ProtectiveDeviceConversion_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceConversion, IProtectiveDeviceConversion>
    {
        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The fields ending in _3 and those ending in _4 are separate properties. Setting one
        /// group never updates the other.
        /// </summary>
        public string Manufacturer_3
        {
            get { return Entity.Manufacturer_3; }
            set
            {
                Entity.Manufacturer_3 = value;
                NotifyPropertyChanged("Manufacturer_3");
            }
        }

        public string TypeCurveDesignation_3
        {
            get { return Entity.TypeCurveDesignation_3; }
            set
            {
                Entity.TypeCurveDesignation_3 = value;
                NotifyPropertyChanged("TypeCurveDesignation_3");
            }
        }

        public string TypeDesignation_3
        {
            get { return Entity.TypeDesignation_3; }
            set
            {
                Entity.TypeDesignation_3 = value;
                NotifyPropertyChanged("TypeDesignation_3");
            }
        }

        public string CurveDesignation_3
        {
            get { return Entity.CurveDesignation_3; }
            set
            {
                Entity.CurveDesignation_3 = value;
                NotifyPropertyChanged("CurveDesignation_3");
            }
        }

        public string Manufacturer_4
        {
            get { return Entity.Manufacturer_4; }
            set
            {
                Entity.Manufacturer_4 = value;
                NotifyPropertyChanged("Manufacturer_4");
            }
        }

        public string BreakerType_4
        {
            get { return Entity.BreakerType_4; }
            set
            {
                Entity.BreakerType_4 = value;
                NotifyPropertyChanged("BreakerType_4");
            }
        }

        /// <summary>
        /// BreakerSize_4 is a float while the other _4 fields are strings. No conversion between
        /// them happens here.
        /// </summary>
        public float BreakerSize_4
        {
            get { return Entity.BreakerSize_4; }
            set
            {
                Entity.BreakerSize_4 = value;
                NotifyPropertyChanged("BreakerSize_4");
            }
        }

        /// <summary>
        /// The capacity is kept as a string and forwarded as given, with no parsing.
        /// </summary>
        public string BreakerCapacity_4
        {
            get { return Entity.BreakerCapacity_4; }
            set
            {
                Entity.BreakerCapacity_4 = value;
                NotifyPropertyChanged("BreakerCapacity_4");
            }
        }

        public string TrippingUnit_4
        {
            get { return Entity.TrippingUnit_4; }
            set
            {
                Entity.TrippingUnit_4 = value;
                NotifyPropertyChanged("TrippingUnit_4");
            }
        }
    }

    #endregion Class ProtectiveDeviceConversion_NotifyingChange

    #region public class ProtectiveDeviceCurve_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceCurve, IProtectiveDeviceCurve>, IProtectiveDeviceCurve, IEntityWithId

    /// <summary>
    /// Apart from plain forwarding, this wrapper can copy its two point lists. Curve and
    /// MeltingCurve are the only collection-typed properties among the wrappers in this file.
    /// </summary>
    public class ProtectiveDeviceCurve_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceCurve, IProtectiveDeviceCurve>, IProtectiveDeviceCurve, IEntityWithId
    {
        #region Constructors
        public ProtectiveDeviceCurve_NotifyingChange()
        {

        }
        /// <summary>
        /// Wraps an existing curve entity, so Curve and MeltingCurve return that entity's current
        /// lists.
        /// </summary>
        public ProtectiveDeviceCurve_NotifyingChange(IProtectiveDeviceCurve entity)
            : base(entity)
        {

        }
        #endregion Constructors

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public int BreakerUnitID
        {
            get { return Entity.BreakerUnitID; }
            set
            {
                Entity.BreakerUnitID = value;
                NotifyPropertyChanged("BreakerUnitID");
            }
        }

        public int TrippingUnitID
        {
            get { return Entity.TrippingUnitID; }
            set
            {
                Entity.TrippingUnitID = value;
                NotifyPropertyChanged("TrippingUnitID");
            }
        }

        /// <summary>
        /// As with the other enum setters, any CurveTypeEnum value, defined member or not, is
        /// stored and announced.
        /// </summary>
        public CurveTypeEnum CurveType
        {
            get { return Entity.CurveType; }
            set
            {
                Entity.CurveType = value;
                NotifyPropertyChanged("CurveType");
            }
        }

        public float RatedInProtection
        {
            get { return Entity.RatedInProtection; }
            set
            {
                Entity.RatedInProtection = value;
                NotifyPropertyChanged("RatedInProtection");
            }
        }

        public float Uoperational
        {
            get { return Entity.Uoperational; }
            set
            {
                Entity.Uoperational = value;
                NotifyPropertyChanged("Uoperational");
            }
        }

        /// <summary>
        /// Notifies only when a new list is assigned. Add, Remove or point edits made on the list
        /// from the getter go straight to the entity's list and raise nothing.
        /// </summary>
        public List<CurvePoint> Curve
        {
            get { return Entity.Curve; }
            set
            {
                Entity.Curve = value;
                NotifyPropertyChanged("Curve");
            }
        }

        /// <summary>
        /// Follows the same rule as Curve: only replacing the whole list raises a notification.
        /// </summary>
        public List<CurvePoint> MeltingCurve
        {
            get { return Entity.MeltingCurve; }
            set
            {
                Entity.MeltingCurve = value;
                NotifyPropertyChanged("MeltingCurve");
            }
        }

        /// <summary>
        /// Forwards to the entity's CopyData without any notification, so the Curve and
        /// MeltingCurve listeners are not told about the new data.
        /// </summary>
        public void CopyData(IProtectiveDeviceCurve from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// Starts from a memberwise copy of this wrapper, then replaces both point lists with
        /// freshly built ones. The copy shares the wrapped entity, so the old lists are read
        /// before they are replaced.
        /// </summary>
        public IProtectiveDeviceCurve CopyShallow()
        {
            ProtectiveDeviceCurve_NotifyingChange result = (ProtectiveDeviceCurve_NotifyingChange)this.MemberwiseClone();
            // The old lists are read into locals first because the next lines replace them on the
            // shared entity. Reading them afterwards would loop over the new, empty lists. For
            // example, with a three-point curve, curve still holds the three old points and the
            // loop adds three new ones.
            List<CurvePoint> curve = this.Entity.Curve;
            List<CurvePoint> meltingCurve = this.Entity.MeltingCurve;
            // Assigned on the entity directly rather than through the Curve property, so neither
            // list replacement raises a notification.
            result.Entity.Curve = new List<CurvePoint>();
            // A null Curve makes this foreach throw NullReferenceException, and by then
            // Entity.Curve has already been replaced by an empty list.
            foreach (CurvePoint e in curve)
            {
                // Each point is rebuilt from its X and Y, so the new list shares no CurvePoint
                // objects with the old one. Only X and Y carry over.
                result.Entity.Curve.Add(new CurvePoint(e.X, e.Y));
            }
            result.Entity.MeltingCurve = new List<CurvePoint>();
            // MeltingCurve gets the same rebuild. An empty melting curve yields an empty new list,
            // and a null one throws in the same way as Curve.
            foreach (CurvePoint e in meltingCurve)
            {
                result.Entity.MeltingCurve.Add(new CurvePoint(e.X, e.Y));
            }
            // The returned wrapper and this one both read the rebuilt lists afterwards, because
            // their Entity is the same object.
            return result;
        }

        public IProtectiveDeviceCurve CopyDeep()
        {
            // Returns exactly what CopyShallow produces. No further copying of the entity or its
            // other fields happens here.
            return this.CopyShallow();
        }
    }

    #endregion Class ProtectiveDeviceCurve_NotifyingChange

    #region public class ProtectiveDeviceTableData_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceTableData, IProtectiveDeviceTableData>, IProtectiveDeviceTableData, IEntityWithId

    /// <summary>
    /// Exposes 25 float slots, Val1 through Val25, plus TableNumber and RowNumber. Each is
    /// forwarded and announced on its own.
    /// </summary>
    public class ProtectiveDeviceTableData_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceTableData, IProtectiveDeviceTableData>, IProtectiveDeviceTableData, IEntityWithId
    {
        #region Constructors
        public ProtectiveDeviceTableData_NotifyingChange()
        {

        }
        /// <summary>
        /// Wraps an existing table row, so all 25 values start from that row's stored data.
        /// </summary>
        public ProtectiveDeviceTableData_NotifyingChange(IProtectiveDeviceTableData entity)
            : base(entity)
        {

        }
        #endregion Constructors

        public int ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public int TableNumber
        {
            get { return Entity.TableNumber; }
            set
            {
                Entity.TableNumber = value;
                NotifyPropertyChanged("TableNumber");
            }
        }

        /// <summary>
        /// RowNumber is a short, so int values must be cast into the range -32768..32767 before
        /// they are assigned.
        /// </summary>
        public short RowNumber
        {
            get { return Entity.RowNumber; }
            set
            {
                Entity.RowNumber = value;
                NotifyPropertyChanged("RowNumber");
            }
        }

        /// <summary>
        /// The Val properties carry no meaning at this level. Each setter stores the float as given
        /// and announces only its own name.
        /// </summary>
        public float Val1
        {
            get { return Entity.Val1; }
            set
            {
                Entity.Val1 = value;
                NotifyPropertyChanged("Val1");
            }
        }

        public float Val2
        {
            get { return Entity.Val2; }
            set
            {
                Entity.Val2 = value;
                NotifyPropertyChanged("Val2");
            }
        }

        public float Val3
        {
            get { return Entity.Val3; }
            set
            {
                Entity.Val3 = value;
                NotifyPropertyChanged("Val3");
            }
        }

        public float Val4
        {
            get { return Entity.Val4; }
            set
            {
                Entity.Val4 = value;
                NotifyPropertyChanged("Val4");
            }
        }

        public float Val5
        {
            get { return Entity.Val5; }
            set
            {
                Entity.Val5 = value;
                NotifyPropertyChanged("Val5");
            }
        }

        public float Val6
        {
            get { return Entity.Val6; }
            set
            {
                Entity.Val6 = value;
                NotifyPropertyChanged("Val6");
            }
        }

        public float Val7
        {
            get { return Entity.Val7; }
            set
            {
                Entity.Val7 = value;
                NotifyPropertyChanged("Val7");
            }
        }

        public float Val8
        {
            get { return Entity.Val8; }
            set
            {
                Entity.Val8 = value;
                NotifyPropertyChanged("Val8");
            }
        }

        public float Val9
        {
            get { return Entity.Val9; }
            set
            {
                Entity.Val9 = value;
                NotifyPropertyChanged("Val9");
            }
        }

        public float Val10
        {
            get { return Entity.Val10; }
            set
            {
                Entity.Val10 = value;
                NotifyPropertyChanged("Val10");
            }
        }

        public float Val11
        {
            get { return Entity.Val11; }
            set
            {
                Entity.Val11 = value;
                NotifyPropertyChanged("Val11");
            }
        }

        public float Val12
        {
            get { return Entity.Val12; }
            set
            {
                Entity.Val12 = value;
                NotifyPropertyChanged("Val12");
            }
        }

        public float Val13
        {
            get { return Entity.Val13; }
            set
            {
                Entity.Val13 = value;
                NotifyPropertyChanged("Val13");
            }
        }

        public float Val14
        {
            get { return Entity.Val14; }
            set
            {
                Entity.Val14 = value;
                NotifyPropertyChanged("Val14");
            }
        }

        public float Val15
        {
            get { return Entity.Val15; }
            set
            {
                Entity.Val15 = value;
                NotifyPropertyChanged("Val15");
            }
        }

        public float Val16
        {
            get { return Entity.Val16; }
            set
            {
                Entity.Val16 = value;
                NotifyPropertyChanged("Val16");
            }
        }

        public float Val17
        {
            get { return Entity.Val17; }
            set
            {
                Entity.Val17 = value;
                NotifyPropertyChanged("Val17");
            }
        }

        public float Val18
        {
            get { return Entity.Val18; }
            set
            {
                Entity.Val18 = value;
                NotifyPropertyChanged("Val18");
            }
        }

        public float Val19
        {
            get { return Entity.Val19; }
            set
            {
                Entity.Val19 = value;
                NotifyPropertyChanged("Val19");
            }
        }

        public float Val20
        {
            get { return Entity.Val20; }
            set
            {
                Entity.Val20 = value;
                NotifyPropertyChanged("Val20");
            }
        }

        public float Val21
        {
            get { return Entity.Val21; }
            set
            {
                Entity.Val21 = value;
                NotifyPropertyChanged("Val21");
            }
        }

        public float Val22
        {
            get { return Entity.Val22; }
            set
            {
                Entity.Val22 = value;
                NotifyPropertyChanged("Val22");
            }
        }

        public float Val23
        {
            get { return Entity.Val23; }
            set
            {
                Entity.Val23 = value;
                NotifyPropertyChanged("Val23");
            }
        }

        public float Val24
        {
            get { return Entity.Val24; }
            set
            {
                Entity.Val24 = value;
                NotifyPropertyChanged("Val24");
            }
        }

        public float Val25
        {
            get { return Entity.Val25; }
            set
            {
                Entity.Val25 = value;
                NotifyPropertyChanged("Val25");
            }
        }

        /// <summary>
        /// Copies into the entity through its own CopyData and raises no notification for any of
        /// the 25 values.
        /// </summary>
        public void CopyData(IProtectiveDeviceTableData from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// Passes the list and start position to the entity unchanged, with startPos defaulting to
        /// 0. Any Val properties changed by this call raise no notification from this wrapper.
        /// </summary>
        public void SetValues(List<float> floatList, int startPos = 0)
        {
            Entity.SetValues(floatList, startPos);
        }
    }

    #endregion Class ProtectiveDeviceTableData_NotifyingChange

}
