/*
 * Declares a data-access contract for isaf records and parts, companies, persons, postal codes and
 * properties, plus two state enums; every implementation must supply each member.
 */
using System.Collections.Generic;

namespace IxbeTor
{
    interface IIsafDL
    {
        int GetIsafsList(cIsafViewList viewList);
        cIsafLong GetIsaf(int ID);
        int GetIsafByGuid(string plantGuid);
        void SaveIsaf(cIsafLong isaf);
        List<cIsafPart> GetIsafPart(int ID);
        void SaveIsafPart(cIsafPart part);
        void DeleteIsaf(int addr);
        cIsafUserData GetIsafUserData(int addr);

        List<cCompany> GetCompanies(List<int> addrs);
        cCompany GetCompany(int addr);
        cCompany GetCompanyByGuid(string guid);
        void SaveCompanyAddr(cCompany addr);
        int FindHiddenAdressByContent(cCompany addr);

        int FindPersonByContentAndAddress(cPerson pers);
        List<cPerson> GetPersons(List<int> addrs);
        List<cPerson> GetPersons(int addr);
        cPerson GetPerson(int addr);
        cPerson GetPersonByGuid(string guid);
        void SavePerson(cPerson pers);

        /// <summary>
        /// C# requires any implementation to assign both out parameters, whatever bool it returns.
        /// </summary>
        bool GetPostalCodeName(string code, out string postalName, out string municNo);

        cProperty GetProperty(int addr);
    }

    /// <summary>
    /// Values run 0 to 8 in declared order, so reordering members changes their numbers.
    /// </summary>
    public enum eIsafState { none, manual, notSendt, sent, recByDno, sentByDno, reSentToDno, finishedParts, finished};
    /// <summary>
    /// undefined is fixed at -1, apart from the others at 0 to 3.
    /// </summary>
    public enum eAcceptState { accepted, rejected, InfoNeeded, infoSendt, undefined = -1 };

}
