using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for PostalCodeNO.
    /// 
    /// This table stores three lists in an XML data structure. One list contain
    /// all the postal codes, another all the locations (cities) and a third all
    /// the municipalities in Norway. The tables is updated automatically every time
    /// new data is available from the Post Ltd.
    /// 
    /// This was earlier located on two tables but is merged to simplify management.
    /// </summary>
    //===============================================================
    public interface IPostalCodeNO : IEntityWithId
    {
        //-----------------------------------------------------------
        /// <summary>
        /// Postal code.
        /// </summary>
        //-----------------------------------------------------------
        string Code { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Postal name.
        /// </summary>
        //-----------------------------------------------------------
        string PostalCodeName { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Municipality code.
        /// </summary>
        //-----------------------------------------------------------
        string MunicipalityCode { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Municipality name.
        /// </summary>
        //-----------------------------------------------------------
        string MunicipalityName { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Postal category.
        /// </summary>
        //-----------------------------------------------------------
        string Category { get; set; }
    }
}
