/*
 * Presents a PropertyPlant as a flat set of editable properties. Every property reads from and
 * writes to the wrapped plant or its Address and Matrikkel members, so edits go straight into that
 * object and no state is kept here. StreetAddress and Category are the only properties that
 * reshape the value on read.
 */
using ElleRio.BoligMappa;

namespace ElleRio
{
    class EdokRel_VM
    {
        /// <summary>
        /// There is no null check, so a null plant makes every later property access throw
        /// NullReferenceException.
        /// </summary>
        public EdokRel_VM(PropertyPlant PlantRel)
        {
            this.InternalPlant = PlantRel;
        }

        /// <summary>
        /// The private setter fixes which plant is wrapped after construction, though its contents
        /// stay editable through the properties below.
        /// </summary>
        public PropertyPlant InternalPlant { get; private set; }

        public long PlantId
        {
            get
            {
                return InternalPlant.PlantId;
            }
            set
            {
                InternalPlant.PlantId = value;
            }
        }

        public string BoligmappaNr
        {
            get
            {
                return InternalPlant.BoligmappaNumber;
            }
            set
            {
                InternalPlant.BoligmappaNumber = value;
            }
        }

        public string StreetAddress
        {
            get
            {
                // Joins street name and house number with one space, so "Storgata" and "5" read as
                // "Storgata 5".
                return $"{InternalPlant.Address.StreetName} {InternalPlant.Address.HouseNumber}";
            }
            set
            {
                // Writes the plant's own StreetAddress member rather than the Address parts the
                // getter reads.
                InternalPlant.StreetAddress = value;
            }
        }

        /// <summary>
        /// This property and City dereference Address, and the Knr to Fnr properties dereference
        /// Matrikkel, so each throws if that member is null.
        /// </summary>
        public string PostalCode
        {
            get
            {
                return InternalPlant.Address.ZipCode;
            }
            set
            {
                InternalPlant.Address.ZipCode = value;
            }
        }

        public string City
        {
            get
            {
                return InternalPlant.Address.City;
            }
            set
            {
                InternalPlant.Address.City = value;
            }
        }

        public int Knr
        {
            get
            {
                return InternalPlant.Matrikkel.Knr;
            }
            set
            {
                InternalPlant.Matrikkel.Knr = value;
            }
        }

        public int Bnr
        {
            get
            {
                return InternalPlant.Matrikkel.Bnr;
            }
            set
            {
                InternalPlant.Matrikkel.Bnr = value;
            }
        }

        public int Gnr
        {
            get
            {
                return InternalPlant.Matrikkel.Gnr;
            }
            set
            {
                InternalPlant.Matrikkel.Gnr = value;
            }
        }

        public int Snr
        {
            get
            {
                return InternalPlant.Matrikkel.Snr;
            }
            set
            {
                InternalPlant.Matrikkel.Snr = value;
            }
        }

        public int Fnr
        {
            get
            {
                return InternalPlant.Matrikkel.Fnr;
            }
            set
            {
                InternalPlant.Matrikkel.Fnr = value;
            }
        }

        public string Latitude
        {
            get
            {
                return InternalPlant.Latitude;
            }
            set
            {
                InternalPlant.Latitude = value;
            }
        }

        public string Longitude
        {
            get
            {
                return InternalPlant.Longitude;
            }
            set
            {
                InternalPlant.Longitude = value;
            }
        }

        public string Category
        {
            get
            {
                // "H" reads as "Housing", and any other code, including null, falls to default and
                // reads as an empty string.
                switch(InternalPlant.PropertyCategory)
                {
                    case "H":
                        return "Housing";
                    case "R":
                        return "Regular";
                    case "S":
                        return "Section";
                    default:
                        return "";
                }
            }
            set
            {
                // Stores the value unmapped, so writing "Housing" here keeps "Housing", which then
                // reads back as an empty string.
                InternalPlant.PropertyCategory = value;
            }
        }
    }
}
