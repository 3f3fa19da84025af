/*
 * Holds one stored plant file row: its key, raw file bytes, name, description, modification time
 * and active flag.
 */
using System;

namespace RenroLin.PlantCalc
{
    public class CalcFdwFile
    {
        public int ID { get; set; }

        public byte[] FileContent { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public DateTime LastModified { get; set; }

        public bool Active { get; set; }
    }
}
