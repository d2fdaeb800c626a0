namespace RalnoTix.ECR.PAAVOO.Enums
{
    public enum CustomerType
    {
        /// <summary>
        /// Gerçek kişi
        /// </summary>
        GERCEK = 1,
        /// <summary>
        /// Tüzel kişi
        /// </summary>
        TUZEL = 2
    }
}
