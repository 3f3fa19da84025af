/*
 * Provides an abstract base for switching, protective and metering devices on a circuit and a
 * concrete class for each device. Every class copies itself with MemberwiseClone, and CopyDeep
 * returns the same shallow copy. The classes that hold settings also override CopyData, which runs
 * the base copy first and then takes their own fields from the source.
 */
namespace MelmeVik
{
	using FebUtil;
	
	
	//CIRCUIT
	public abstract class CircuitComponent : FebObject {
		
		
		protected CircuitComponent() {
		}
		
	}
	
	/// <summary>
	/// RCD with a rated residual release current that starts at 30 and a type that starts as TypeA.
	/// </summary>
	public class CircuitRCD : CircuitComponent {
		
		private double _RatedResidualReleaseCurrent = 30;
		
		private FebUtil.Entities.RcdTypeEnum _RcdType = FebUtil.Entities.RcdTypeEnum.TypeA;
		
		public override FebObject CopyShallow() {
			return (CircuitRCD) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
		
		/// <summary>
		/// The casts throw InvalidCastException when the source is not a CircuitRCD; the same holds
		/// for the other CopyData overrides.
		/// </summary>
		public override void CopyData(FebObject from) {
			base.CopyData(from);
			this._RatedResidualReleaseCurrent = ((CircuitRCD)from).RatedResidualReleaseCurrent;
			this._RcdType = ((CircuitRCD)from).RcdType;
		}
		
		public double RatedResidualReleaseCurrent {
			get {
				return this._RatedResidualReleaseCurrent;
			}
			set {
				this._RatedResidualReleaseCurrent = value;
			}
		}
		
		public FebUtil.Entities.RcdTypeEnum RcdType {
			get {
				return this._RcdType;
			}
			set {
				this._RcdType = value;
			}
		}
	}
	
	/// <summary>
	/// Monitor with a rated residual warning current that starts at 30.
	/// </summary>
	public class CircuitRCM : CircuitComponent {
		
		private double _RatedResidualWarningCurrent = 30;
		
		public override FebObject CopyShallow() {
			return (CircuitRCM) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
		
		public override void CopyData(FebObject from) {
			base.CopyData(from);
			this._RatedResidualWarningCurrent = ((CircuitRCM)from).RatedResidualWarningCurrent;
		}
		
		public double RatedResidualWarningCurrent {
			get {
				return this._RatedResidualWarningCurrent;
			}
			set {
				this._RatedResidualWarningCurrent = value;
			}
		}
	}
	
	/// <summary>
	/// The type starts at the enum's default value, because the field has no initializer.
	/// </summary>
	public class CircuitSPD : CircuitComponent {
		
		private FebUtil.Entities.SpdTypeEnum _SpdType;
		
		public override FebObject CopyShallow() {
			return (CircuitSPD) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
		
		public override void CopyData(FebObject from) {
			base.CopyData(from);
			this._SpdType = ((CircuitSPD)from).SpdType;
		}
		
		public FebUtil.Entities.SpdTypeEnum SpdType {
			get {
				return this._SpdType;
			}
			set {
				this._SpdType = value;
			}
		}
	}
	
	/// <summary>
	/// This class and those after it hold no fields of their own, so the base copy covers all their
	/// data.
	/// </summary>
	public class CircuitLoadSwitch : CircuitComponent {
		public override FebObject CopyShallow() {
			return (CircuitLoadSwitch) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
	
	public class CircuitLoadSwitchDisconnector : CircuitComponent {
		public override FebObject CopyShallow() {
			return (CircuitLoadSwitchDisconnector) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
	
	public class CircuitContactor : CircuitComponent {
		
		public override FebObject CopyShallow() {
			return (CircuitContactor) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
	
	public class CircuitDisconnector : CircuitComponent {
		
		public override FebObject CopyShallow() {
			return (CircuitDisconnector) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
	
	public class CircuitMeter : CircuitComponent {
		public override FebObject CopyShallow() {
			return (CircuitMeter) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
	
	public class CircuitBellTransformer : CircuitComponent {
		
		public override FebObject CopyShallow() {
			return (CircuitBellTransformer) this.MemberwiseClone();
		}
		
		public override FebObject CopyDeep(bool onlyOneLevel = true) {
			return this.CopyShallow();
		}
	}
}
