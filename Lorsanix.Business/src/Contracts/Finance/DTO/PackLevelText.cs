namespace Lorsanix.Business.Contracts.Finance.DTO
{
    public static class PackLevelText
    {
        public static string GetText(PackLevel packLevel)
        {
            switch (packLevel)
            {
                case PackLevel.Daily: return "täglich";
                case PackLevel.Monthly: return "monatlich";
                case PackLevel.Quarter: return "quartalsweise";
                case PackLevel.SemiAnnually: return "halbjährlich";
                case PackLevel.Annually: return "jährlich";
                default: return "keine";
            }
        }
    }
}
