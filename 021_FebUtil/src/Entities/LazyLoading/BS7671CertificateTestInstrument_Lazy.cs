/*
 * Wraps a test-instrument record behind IBS7671CertificateTestInstrument. It takes either an
 * existing entity or an id plus a lookup function, and both go to LazyWithId_Base. Each of its
 * five string properties reads and writes the member of Entity with the same name, with no checks.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class BS7671CertificateTestInstrument_Lazy : LazyWithId_Base<BS7671CertificateTestInstrument, IBS7671CertificateTestInstrument>, IBS7671CertificateTestInstrument
    {
        public BS7671CertificateTestInstrument_Lazy(IBS7671CertificateTestInstrument entity) : base(entity)
        {
        }

        public BS7671CertificateTestInstrument_Lazy(int id, Func<int, IBS7671CertificateTestInstrument> getEntity) : base(id, getEntity)
        {
        }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string Name { get { return Entity.Name; } set { Entity.Name = value; } }
        public string Type { get { return Entity.Type; } set { Entity.Type = value; } }
        public string SerialNumber { get { return Entity.SerialNumber; } set { Entity.SerialNumber = value; } }
        /// <summary>
        /// AccuracyVerified is held as free text, not a date or a flag, and is stored exactly as
        /// given.
        /// </summary>
        public string AccuracyVerified { get { return Entity.AccuracyVerified; } set { Entity.AccuracyVerified = value; } }
    }
}
