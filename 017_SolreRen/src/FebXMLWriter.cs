/*
 * Writes fixed blocks of a document header into a caller-supplied XmlWriter: a version block, a
 * document-information block with placeholder text, and a contractor block built from an address
 * record and an optional contact person. Every Write method writes through the _writer field
 * directly, so WriterDoc must be assigned before any of them runs. The caller opens, ends and
 * closes the surrounding document. WriteContractorTag fetches records through the two lookup
 * delegates it is handed and passes their fields to WriteAdress, falling back to an all-empty
 * address when there is no record.
 */
using System;
using System.Xml;
using FebUtil.Operations;
using FebUtil.Entities;


namespace SolreRen
{
    public class FebXMLWriter
    {

            /// <summary>
            /// Shared by every Write method; it is set only through WriterDoc and never created or
            /// disposed here.
            /// </summary>
            System.Xml.XmlWriter _writer;

            public XmlWriter WriterDoc
            {
                set
                {
                    _writer = value;

                }
                // The getter guards only reads made through the property; the Write methods read
                // the field itself, so they fail with an ordinary NullReferenceException on the
                // first write if it was never set.
                get
                {
                    if (_writer == null)
                    {

                        throw new NullReferenceException("_writer is not set!");
                    }
                    return _writer;
                }
            }
        public void WriteFEBDOKtag()
        {
            _writer.WriteStartElement("FEBDOK");
            _writer.WriteElementString("FEBDOKVersion", FebDokSubClass.GetFebdokVersion);
            _writer.WriteElementString("FEBDOKVersionDate", FebDokSubClass.GetFebdokDate);
            _writer.WriteEndElement();
        }

        public void WriteDocInfoTag()
        {
            _writer.WriteStartElement("DocumentInformation");
            // Title and every other child get fixed placeholder text; no caller data reaches this
            // block.
            _writer.WriteElementString("Title", "SomeInfo");
            _writer.WriteElementString("SubTitle1", ".");
            _writer.WriteElementString("SubTitle2", ".");
            _writer.WriteElementString("SignHeader", ".");
            _writer.WriteElementString("Sign1", ".");
            _writer.WriteElementString("Sign2", ".");
            _writer.WriteElementString("Footer1", ".");
            _writer.WriteElementString("Footer2", ".");
            _writer.WriteEndElement();
        }

        /// <summary>
        /// Writes eighteen sibling elements in a fixed order with no wrapping element, so it must
        /// run inside an element the caller has opened. Some parameter names differ from their
        /// elements: strPoB fills PostalAddress and strOrgNumber fills OrgNumber.
        /// </summary>
        public void WriteAdress(string strName = "", string strDep = "", string strStreet = "", string strPoB = ""
            , string strPostalCode = "", string strPostalDistrict = "", string strCountry = "", string strPhoneNumber = "",
            string strFaxNumber = "", string strEmail = "", string strWeb = "", string strPersonName = ""
            , string strPersonPhone = "", string strPersonMobile = "", string strPersonFax = "", string strPersonMail = "",
            string strOrgNumber = "", string strSignature = "")
        {

            _writer.WriteElementString("Name", strName);
            _writer.WriteElementString("Department", strDep);
            _writer.WriteElementString("StreetAddress", strStreet);
            _writer.WriteElementString("PostalAddress", strPoB);
            _writer.WriteElementString("PostalCode", strPostalCode);
            _writer.WriteElementString("PostalDistrict", strPostalDistrict);
            _writer.WriteElementString("Country", strCountry);
            _writer.WriteElementString("PhoneNumber", strPhoneNumber);
            _writer.WriteElementString("FaxNumber", strFaxNumber);
            _writer.WriteElementString("EmailAddress", strEmail);
            _writer.WriteElementString("WebAddress", strWeb);
            _writer.WriteElementString("ContactPersonName", strPersonName);
            _writer.WriteElementString("ContactPersonPhoneNumber", strPersonPhone);
            _writer.WriteElementString("ContactPersonMobileNumber", strPersonMobile);
            _writer.WriteElementString("ContactPersonFaxNumber", strPersonFax);
            _writer.WriteElementString("ContactPersonEmailAddress", strPersonMail);
            _writer.WriteElementString("OrgNumber", strOrgNumber);
            _writer.WriteElementString("ContactPersonSignature", strSignature);
        }

        /// <summary>
        /// Returns the lowercase XML Schema boolean literals; bool.ToString would give "True" or
        /// "False" instead.
        /// </summary>
        public string GetXMLBool(bool bValue)
        {
            if (bValue)
            {
                return "true";
            }
            return "false";
        }


        public void WriteContractorTag(Func<int, IAddress> getAddress, Func<int, IContactPerson> getContact
            , bool bLicenseIsMember, long lLicenseRecordId, long lLicenseContactPersonRecordId)
        {
            _writer.WriteStartElement("Contractor");
            // A record id of zero means no license record, so the same elements are written with
            // empty values and the member flag false, keeping the element layout identical in
            // every branch.
            if (lLicenseRecordId == 0)
            {
                WriteAdress("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                _writer.WriteElementString("LogoFile", "");
                _writer.WriteElementString("NELFOmember", "false");
            }
            else
            {
                // The id is narrowed to int without a checked context, so a value above
                // int.MaxValue wraps, for example 4294967297 becomes 1.
                IAddress address = getAddress((int)lLicenseRecordId);
                if (address != null)
                {
                    string strPersonName = "", strPersonPhone = "", strPersonMobile = "", strPersonMail = "", strSignature = "", strPersonFax = "";
                    // The contact is looked up only for a positive id; zero, a negative id or a
                    // null result leave all six contact fields empty.
                    if (lLicenseContactPersonRecordId > 0)
                    {
                        IContactPerson ct = getContact((int)lLicenseContactPersonRecordId);
                        if (ct != null)
                        {
                            strPersonName = ct.Name;
                            strPersonPhone = ct.DirectPhone;
                            strPersonMobile = ct.MobilePhone;
                            strPersonFax = ct.DirectFax;
                            strPersonMail = ct.EmailAddress;
                            strSignature = ct.SignatureBitmap;
                        }
                    }

                    // Maps address fields onto WriteAdress parameters by position: PostBox becomes
                    // the postal address, City the postal district and RegistrationNumber the org
                    // number.
                    WriteAdress(address.Name, address.Department, address.StreetAddress, address.PostBox, address.ZipCode, address.City,
                        address.Country, address.Phone, address.Fax, address.Email, address.WebPage, strPersonName, strPersonPhone,
                        strPersonMobile, strPersonFax, strPersonMail, address.RegistrationNumber, strSignature);
                    _writer.WriteElementString("LogoFile", address.CompanyLogo);
                    _writer.WriteElementString("NELFOmember", GetXMLBool(bLicenseIsMember));

                }
            
                else{
                    // A missing address record is written exactly like id zero.
                    WriteAdress("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    _writer.WriteElementString("LogoFile", "");
                    _writer.WriteElementString("NELFOmember", "false");
                }
            }
            _writer.WriteEndElement();
        }
            

    }
}
