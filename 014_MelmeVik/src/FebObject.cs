/*
 * Holds the identity, authorship, timestamps, plant and design basis shared by circuit elements,
 * plus links to the neighbouring elements upstream and downstream in a circuit and to the circuit
 * itself. Subclasses supply the two copy methods. CopyData pulls shared fields from another object
 * through its getters, while MoveDataTo pushes this object's raw fields into another through its
 * setters. Neither transfer touches the neighbour links or PartOfCircuit. Linking a neighbour
 * hands it this object's plant and design basis, so those should be set before linking.
 */
using System;
using FebUtil;

namespace MelmeVik
{
    public abstract class FebObject
    {
        protected FebDokPlant _FebPlant;
        protected string _Guid;
        protected string _ReferenceDesignation;
        protected string _Description;
        protected FebUtil.Entities.OrganizationAndPerson _CreatedBy;
        protected FebUtil.Entities.OrganizationAndPerson _LastModifiedBy;
        /// <summary>
        /// Both timestamps start as the local time at construction and stay non-null unless a
        /// caller assigns null.
        /// </summary>
        protected DateTime?_CreatedDateTime = DateTime.Now;
        protected DateTime?_LastModifiedDateTime = DateTime.Now;
        protected FebObject _ConnectedDownstreamInCircuit;
        protected FebObject _ConnectedUpstreamInCircuit;
        /// <summary>
        /// New objects start on this design basis until a setter, CopyData or a neighbour link
        /// changes it.
        /// </summary>
        protected FebUtil.Entities.DesignBasisEnum _DesignBasis = FebUtil.Entities.DesignBasisEnum.NEK400_2018;
        protected FebCircuit _PartOfCircuit;

        protected FebObject()
        {
        }

        public abstract FebObject CopyShallow();

        public abstract FebObject CopyDeep(bool onlyOneLevel = true);

        public virtual void CopyData(FebObject from)
        {
            // Reads go through the source's getters. A null Guid on the source is generated there
            // first and then copied, and a null designation or description arrives as an empty
            // string.
            _CreatedBy = from.CreatedBy;
            _CreatedDateTime = from.CreatedDateTime;
            _Description = from.Description;
            _DesignBasis = from.DesignBasis;
            _FebPlant = from.FebPlant;
            _Guid = from.Guid;
            _LastModifiedBy = from.LastModifiedBy;
            _LastModifiedDateTime = from.LastModifiedDateTime;
            _ReferenceDesignation = from.ReferenceDesignation;
        }

        public virtual FebDokPlant FebPlant
        {
            get { return _FebPlant; }
            set { _FebPlant = value; }
        }

        public string Guid
        {
            get
            {
                // The identifier is created on first read and then kept, so later reads return the
                // same value. Assigning null makes the next read create a fresh one.
                if (_Guid == null)
                {
                    _Guid = FebUtil.Operations.FebGuid.CreateIfcGuid(null);
                }
                return _Guid;
            }
            set
            {
                _Guid = value;
            }
        }

        public virtual string ReferenceDesignation
        {
            get
            {
                // Null is turned into an empty string on read, even after a null assignment;
                // Description follows the same rule.
                if (_ReferenceDesignation == null)
                {
                    _ReferenceDesignation = "";
                }
                return _ReferenceDesignation;
            }
            set
            {
                _ReferenceDesignation = value;
            }
        }

        public string Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = "";
                }

                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public FebUtil.Entities.OrganizationAndPerson CreatedBy

        {
            get
            {
                return _CreatedBy;
            }
            set { _CreatedBy = value; }
        }

        public FebUtil.Entities.OrganizationAndPerson LastModifiedBy

        {
            get
            {
                return _LastModifiedBy;
            }
            set { _LastModifiedBy = value; }
        }

        public DateTime? CreatedDateTime
        {
            get { return _CreatedDateTime; }
            set { _CreatedDateTime = value; }
        }

        public DateTime? LastModifiedDateTime
        {
            get { return _LastModifiedDateTime; }
            set { _LastModifiedDateTime = value; }
        }

        public FebObject ConnectedDownstreamInCircuit
        {
            get { return _ConnectedDownstreamInCircuit; }
            set
            {
                _ConnectedDownstreamInCircuit = value;
                // The neighbour receives this object's plant and design basis only at assignment
                // time, so later changes here do not reach it. The link is one-way: the
                // neighbour's upstream link is not set.
                if (value != null)
                {
                    _ConnectedDownstreamInCircuit.FebPlant = _FebPlant;
                    _ConnectedDownstreamInCircuit.DesignBasis = _DesignBasis;
                }
            }
        }

        public FebObject ConnectedUpstreamInCircuit
        {
            get { return _ConnectedUpstreamInCircuit; }
            set
            {
                _ConnectedUpstreamInCircuit = value;
                // This mirrors the downstream setter and overwrites the upstream neighbour's plant
                // and design basis with this object's.
                if (value != null)
                {
                    _ConnectedUpstreamInCircuit.FebPlant = _FebPlant;
                    _ConnectedUpstreamInCircuit.DesignBasis = _DesignBasis;
                }
            }
        }

        public virtual FebCircuit PartOfCircuit
        {
            get { return _PartOfCircuit; }
            set { _PartOfCircuit = value; }
        }

        public virtual FebUtil.Entities.DesignBasisEnum DesignBasis
        {
            get
            {
                return _DesignBasis;
            }
            set
            {
                _DesignBasis = value;
            }
        }

        public virtual void MoveDataTo(FebObject febObj)
        {
            // Raw fields are written, so a null Guid stays null on the target until its getter
            // generates a new one.
            febObj.FebPlant = _FebPlant;
            febObj.Guid = _Guid;
            febObj.DesignBasis = _DesignBasis;
            febObj.ReferenceDesignation = _ReferenceDesignation;
            febObj.Description = _Description;
            febObj.CreatedBy = _CreatedBy;
            febObj.LastModifiedBy = _LastModifiedBy;
            febObj.CreatedDateTime = _CreatedDateTime;
            febObj.LastModifiedDateTime = _LastModifiedDateTime;
        }
    }
}
