/*
 * Presents a tripping-unit entity as an object that announces its changes. Each property reads
 * straight from the wrapped Entity held by the base class. On set, each property writes to Entity
 * first and then raises a change notification carrying the property's own name. Because the value
 * is stored before the notification, a listener that reads the property back inside its handler
 * already sees the new value. The three methods only forward to Entity, so the wrapper keeps no
 * data of its own and its state is whatever the entity holds.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// The class both wraps and implements IThermalMagneticTrippingUnit, so it can be passed
    /// wherever the plain interface is expected while still notifying on edits made through it;
    /// edits made directly on the wrapped entity raise nothing here.
    /// </summary>
    public class ThermalMagneticTrippingUnit_NotifyingChange : NotifyingChange_Base<ThermalMagneticTrippingUnit, IThermalMagneticTrippingUnit>, IThermalMagneticTrippingUnit
    {
        #region Constructor
        /// <summary>
        /// Setting up Entity is left entirely to the base parameterless constructor; this class
        /// adds no initialisation of its own.
        /// </summary>
        public ThermalMagneticTrippingUnit_NotifyingChange() : base()
        {
        }

        /// <summary>
        /// The given entity is handed to the base class, and every later get and set on this
        /// wrapper reads and writes that same instance.
        /// </summary>
        public ThermalMagneticTrippingUnit_NotifyingChange(IThermalMagneticTrippingUnit entity) : base(entity)
        {
        }
        #endregion

        #region Properties
        #region Inherited properties
        public int ID
        {
            get
            {
                return Entity.ID;
            }
            // No comparison with the old value is made, so every assignment raises a notification,
            // even one that stores the value already held.
            set
            {
                Entity.ID = value;
                // The string must match the property name exactly; if the property is renamed
                // without updating it, listeners watching the new name are never told of changes.
                NotifyPropertyChanged("ID");
            }
        }

        public int TrippingUnitID
        {
            get
            {
                return Entity.TrippingUnitID;
            }
            set
            {
                Entity.TrippingUnitID = value;
                NotifyPropertyChanged("TrippingUnitID");
            }
        }

        public float DefinedAtTemperature
        {
            get
            {
                return Entity.DefinedAtTemperature;
            }
            set
            {
                Entity.DefinedAtTemperature = value;
                NotifyPropertyChanged("DefinedAtTemperature");
            }
        }

        public float TemperatureCorrectionFactor
        {
            get
            {
                return Entity.TemperatureCorrectionFactor;
            }
            set
            {
                Entity.TemperatureCorrectionFactor = value;
                NotifyPropertyChanged("TemperatureCorrectionFactor");
            }
        }

        /// <summary>
        /// I1 through T5 follow one pattern: a float forwarded to Entity and one notification per
        /// set, with no range or ordering check between them here, so any relation among these
        /// values is left to Entity or to callers.
        /// </summary>
        public float I1
        {
            get
            {
                return Entity.I1;
            }
            set
            {
                Entity.I1 = value;
                NotifyPropertyChanged("I1");
            }
        }

        public float I2
        {
            get
            {
                return Entity.I2;
            }
            set
            {
                Entity.I2 = value;
                NotifyPropertyChanged("I2");
            }
        }

        public float T2
        {
            get
            {
                return Entity.T2;
            }
            set
            {
                Entity.T2 = value;
                NotifyPropertyChanged("T2");
            }
        }

        public float I4
        {
            get
            {
                return Entity.I4;
            }
            set
            {
                Entity.I4 = value;
                NotifyPropertyChanged("I4");
            }
        }

        public float I5
        {
            get
            {
                return Entity.I5;
            }
            set
            {
                Entity.I5 = value;
                NotifyPropertyChanged("I5");
            }
        }

        public float T5
        {
            get
            {
                return Entity.T5;
            }
            set
            {
                Entity.T5 = value;
                NotifyPropertyChanged("T5");
            }
        }

        /// <summary>
        /// Nothing here ties this flag to ThermalAdjustment; the two are set independently, and
        /// changing one neither clears nor creates the other.
        /// </summary>
        public bool HasThermalAdjustment
        {
            get
            {
                return Entity.HasThermalAdjustment;
            }
            set
            {
                Entity.HasThermalAdjustment = value;
                NotifyPropertyChanged("HasThermalAdjustment");
            }
        }

        public bool MagneticReleaseAdjustedByThermalSetting
        {
            get
            {
                return Entity.MagneticReleaseAdjustedByThermalSetting;
            }
            set
            {
                Entity.MagneticReleaseAdjustedByThermalSetting = value;
                NotifyPropertyChanged("MagneticReleaseAdjustedByThermalSetting");
            }
        }

        public bool HasMagneticAdjustment
        {
            get
            {
                return Entity.HasMagneticAdjustment;
            }
            set
            {
                Entity.HasMagneticAdjustment = value;
                NotifyPropertyChanged("HasMagneticAdjustment");
            }
        }

        /// <summary>
        /// Each RCD flag is stored and announced on its own, so setting several raises one
        /// notification per flag, and nothing in this wrapper keeps them mutually exclusive.
        /// </summary>
        public bool RCD10
        {
            get
            {
                return Entity.RCD10;
            }
            set
            {
                Entity.RCD10 = value;
                NotifyPropertyChanged("RCD10");
            }
        }

        public bool RCD30
        {
            get
            {
                return Entity.RCD30;
            }
            set
            {
                Entity.RCD30 = value;
                NotifyPropertyChanged("RCD30");
            }
        }

        public bool RCD100
        {
            get
            {
                return Entity.RCD100;
            }
            set
            {
                Entity.RCD100 = value;
                NotifyPropertyChanged("RCD100");
            }
        }

        public bool RCD300
        {
            get
            {
                return Entity.RCD300;
            }
            set
            {
                Entity.RCD300 = value;
                NotifyPropertyChanged("RCD300");
            }
        }

        public bool RCD500
        {
            get
            {
                return Entity.RCD500;
            }
            set
            {
                Entity.RCD500 = value;
                NotifyPropertyChanged("RCD500");
            }
        }

        public bool RCD1000
        {
            get
            {
                return Entity.RCD1000;
            }
            set
            {
                Entity.RCD1000 = value;
                NotifyPropertyChanged("RCD1000");
            }
        }

        /// <summary>
        /// For this and the other reference-typed properties below, a notification fires only when
        /// the reference itself is replaced; changing members of the returned object raises nothing
        /// through this wrapper. Null is passed to Entity without a check.
        /// </summary>
        public ILSIGRadjustment ThermalAdjustment
        {
            get
            {
                return Entity.ThermalAdjustment;
            }
            set
            {
                Entity.ThermalAdjustment = value;
                NotifyPropertyChanged("ThermalAdjustment");
            }
        }

        public ILSIGRadjustment MagneticAdjustment
        {
            get
            {
                return Entity.MagneticAdjustment;
            }
            set
            {
                Entity.MagneticAdjustment = value;
                NotifyPropertyChanged("MagneticAdjustment");
            }
        }

        public IProtectiveDeviceCurve LowerCurve
        {
            get
            {
                return Entity.LowerCurve;
            }
            set
            {
                Entity.LowerCurve = value;
                NotifyPropertyChanged("LowerCurve");
            }
        }

        public IProtectiveDeviceCurve UpperCurve
        {
            get
            {
                return Entity.UpperCurve;
            }
            set
            {
                Entity.UpperCurve = value;
                NotifyPropertyChanged("UpperCurve");
            }
        }


        #endregion
        #endregion

        #region Functions
        /// <summary>
        /// Copy data from 'from'.
        /// </summary>
        /// <param name="from">Tripping unit to copy data from.</param>
        public void CopyData(IThermalMagneticTrippingUnit from)
        {
            // The copy goes straight into the wrapped entity without passing through the setters
            // above, so no property notification is raised; anything bound to this wrapper keeps
            // showing the old values until it reads them again.
            Entity.CopyData(from);
        }

        /// <summary>
        /// Hämta trippfaktorn för omgivningstemperaturen.
        /// </summary>
        /// <param name="ambientTemperature">Omgivningstemperaturen i Celcuis.</param>
        public float AmbientTemperatureCorrection(float ambientTemperature)
        {
            // The factor comes entirely from Entity; the wrapper neither alters the result nor
            // changes any state, so no notification is raised.
            return Entity.AmbientTemperatureCorrection(ambientTemperature);
        }

        /// <summary>
        /// Entity's result is returned unchanged and no notification is raised; values set through
        /// this wrapper have already been written to Entity before this can be called.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            return Entity.CorrectExistanceOfAdjustments();
        }
        #endregion
    }
}
