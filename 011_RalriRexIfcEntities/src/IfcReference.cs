using System;
using System.Collections.Generic;
using RalriRex.StepFile;
using MelmeVik;

namespace RalriRex.IfcEntities
{

	/// <summary>
	/// The IfcReference defines a path from one instances along the spatial structure hierarchy (e.g. IfcProject, IfcSite ... IfcSpace), along the element assembly decomposition (IfcElementAssembly ... IfcBuildingElementPart), or towers the IfcConstructionResource (IfcConstructionResource) to a certain sub-element. It is used to point at an attribute within an object that is within the aggregation hierarchy, or can also be used to identify an object that is within the aggregation hierarchy (though not within the containment hierarchy).
	/// 
	/// HISTORY New entity in IFC2x4
	/// See 6.6.6: ResourceConstraintResource
	/// NOTE  Step Name: IFCREFERENCE
	/// Attributes description below was copied from the STEP file description document.
	/// 
	/// EXPRESS defined attributes:
	/// 	TypeIdentifier, AttributeIdentifier, InstanceName, ListPositions, InnerReference
	/// 
	/// Inherited attributes:
	/// 	
	/// </summary>

	///	  TypeIdentifier : The name of the IFC entity (used as TYPE).
	///	  AttributeIdentifier : The name of the entity attribute (an aggregation in EXPRESS) that holds the instances to which the non-identifier attributes apply, or to which the reference definition is target to (used as PATH). It may be omitted if the targeted instance is directly the object holding the aggregation.
	///	  InstanceName : The name of the instances that is targeted by the reference definition.
	///	  ListPositions : The positions in the list identified under the AttributeIdentified (is IFC2x4: used in the IfcMaterialUsageDefinition). They may be omitted if the targeted instance is directly the object holding the aggregation.
	///	  InnerReference : An inner reference pointing to the next level of sub-reference (note that this is not used yet).
	public class IfcReference : RalriRexBaseObject
	{
		/// <summary>property IfcReference.TypeIdentifier</summary>
		/// <remarks> : The name of the IFC entity (used as TYPE).
		///	</remarks>
		public IfcIdentifier TypeIdentifier
		{
			// Stores the entity name as an identifier value; it is not matched against real types
			// here.
			get { return _TypeIdentifier; }
			set { _TypeIdentifier = value; }
		}

		/// <summary>property IfcReference.AttributeIdentifier</summary>
		/// <remarks> : The name of the entity attribute (an aggregation in EXPRESS) that holds the instances to which the non-identifier attributes apply, or to which the reference definition is target to (used as PATH). It may be omitted if the targeted instance is directly the object holding the aggregation.
		///	</remarks>
		public IfcIdentifier AttributeIdentifier
		{
			get { return _AttributeIdentifier; }
			set { _AttributeIdentifier = value; }
		}

		/// <summary>property IfcReference.InstanceName</summary>
		/// <remarks> : The name of the instances that is targeted by the reference definition.
		///	</remarks>
		public IfcLabel InstanceName
		{
			get { return _InstanceName; }
			set { _InstanceName = value; }
		}

		/// <summary>property IfcReference.ListPositions</summary>
		/// <remarks> : The positions in the list identified under the AttributeIdentified (is IFC2x4: used in the IfcMaterialUsageDefinition). They may be omitted if the targeted instance is directly the object holding the aggregation.
		///	</remarks>
		public List<IfcInteger> ListPositions
		{
			// The getter creates an empty list on first access, so an absent list and an empty
			// list are the same to callers.
			get { return _ListPositions == null ? _ListPositions= new List<IfcInteger>() :_ListPositions; }
			set { _ListPositions = value; }
		}

		/// <summary>property IfcReference.InnerReference</summary>
		/// <remarks> : An inner reference pointing to the next level of sub-reference (note that this is not used yet).
		///	</remarks>
		public IfcReference InnerReference
		{
			// The reference may chain to another IfcReference; nothing here limits the depth or
			// detects a cycle.
			get { return _InnerReference; }
			set { _InnerReference = value; }
		}

		/// <summary>
		///		Parses the Step IFC file and sets all attributes for this class an all of its superclasses.
		/// </summary>
		/// <param name="ifcFile">The IFC file to parce.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects before working with
		///		the objects.  Data is not guaranteed to be correct before parcing all objects.
		/// 
		///		Last used attribute number for the IfcReference parse implementation.  This should
		///		be the attribute number of the last attribute as defined in EXPRESS, NOT the total
		///		number of attributes. If IfcReference subclasses directly from IfcRoot with no inverse
		///		attributes, this should be initilized to 0 in the constructor, otherwise to the number
		///		of inverse attributes defined between IfcReference's immediate superclass and IfcRoot.
		///	</remarks>
		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// There is no base call: the attribute count starts and ends within this class.
			_AttributeNo = 1;
			// TypeIdentifier and AttributeIdentifier have the same type; their order alone tells
			// them apart.
			_TypeIdentifier = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_AttributeIdentifier = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_InstanceName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// A null or absent list reads back through the property as an empty list.
			_ListPositions = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
			// Resolves to another IfcReference object; a self-reference would give a cyclic chain.
			_InnerReference = ifcFile.GetReferenceItem<IfcReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
		}

		/// <summary>
		///		Generates a string for this Object as used in STEP files.
		/// </summary>
		/// <param name="ifcFile">File IFC file to be generated.</param>
		/// <remarks>
		///		Important: this method must be called once and only once on all IFC Objects after work with the objects
		///		is complete to ensure consistant the output.  Data is not guaranteed to be correct  until this is called.
		///	</remarks>
		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// Counting continues from the current _AttributeNo, with no reset and no base call
			// before it.
			ifcFile.RepresentAttribute(_TypeIdentifier, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_AttributeIdentifier, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_InstanceName, _StepId, _AttributeNo++, ref _StepRepresentation);
			// Passes the raw field, so null is written as whatever the writer uses for null.
			ifcFile.RepresentSetOf(_ListPositions, _StepId, _AttributeNo++, ref _StepRepresentation);
			// Written as a reference to the inner object, not inlined.
			ifcFile.RepresentAttribute(_InnerReference, _StepId, _AttributeNo++, ref _StepRepresentation);
		}

		///		<summary>The name of the IFC entity (used as TYPE).</summary>
		protected IfcIdentifier _TypeIdentifier;

		///		<summary>The name of the entity attribute that holds the instances to which the reference definition is target to (used as PATH).</summary>
		protected IfcIdentifier _AttributeIdentifier;

		///		<summary>The name of the instances that is targeted by the reference definition.</summary>
		protected IfcLabel _InstanceName;

		///		<summary>The positions in the list identified under the AttributeIdentified.</summary>
		protected List<IfcInteger> _ListPositions;

		///		<summary>An inner reference pointing to the next level of sub-reference.</summary>
		protected IfcReference _InnerReference;
	}
}
