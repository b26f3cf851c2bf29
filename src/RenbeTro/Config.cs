namespace RenbeTro
{
    #region Using
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    #endregion
    
    internal class Config
    {
        public const string _Title = "RenbeTro";
        public const string _Description = "BRADATO Gen Code Info - Library";
        public const string _Configuration = "";
        public const string _Company = "BRADATO - Solutions and Innovative Systems";
        public const string _Product = "RenbeTro";
        public const string _Copyright = "Copyright ©  2013 BRADATO - Solutions and Innovative Systems";
        public const string _Trademark = "";
        public const string _Culture = "";

        // Version information for an assembly consists of the following four values:
        //
        //      Major Version
        //      Minor Version 
        //      Build Number
        //      Revision
        public const string _Version = "1.0.1.1";
        // Note:
        //   Assembly Version is used wherever version matching is done. The other version attributes
        //   (e.g. AssemblyFileVersion) exist ONLY as informational.
    }
}
