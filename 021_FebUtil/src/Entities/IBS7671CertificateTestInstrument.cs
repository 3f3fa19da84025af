/*
 * Identifies a test instrument by name, type and serial number, with accuracy verification kept as
 * free text.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBS7671CertificateTestInstrument : IEntityWithId, IEntityWithGuid
    {
        String Name { get; set; }
        String Type { get; set; }
        String SerialNumber { get; set; }
        String AccuracyVerified { get; set; }
    }
}
