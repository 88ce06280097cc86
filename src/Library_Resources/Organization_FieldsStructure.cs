/*
 * Holds one organization's identity, registration, address, contact and agent fields as a value
 * type; it matches FieldName_Organization member for member, but the two types are not
 * interchangeable.
 */
namespace SolvoRio.Library_Resources
{
    public struct Organization_FieldsStructure
    {
        public string BranchID;
        public string CodeID;
        public string Name;
        public string Name2;
        public string ROC_No;
        public string Category;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Post_Code;
        public string TelNo;
        public string FaxNo;
        public string Company_Location;
        public string Agent_Code;
        public string ROC_Type;
        public string OnlineID;
    }
}
