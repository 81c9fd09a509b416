// Stand-in for the EU VAT number check (VIES) that the account wizard calls: a small working
// replacement that checks the form the program sends, an Austrian UID number, by its check digit.
// It knows no company data, so name and address come back as "---".
using System;
using System.Linq;
using System.ServiceModel;
using LormeTec.Primero.VATService;

namespace PrimeroCloudService
{
    [ServiceContract(Name = "checkVatPortType", Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat")]
    public interface IVatService
    {
        [OperationContract(Action = "", ReplyAction = "*")]
        checkVatResponse checkVat(checkVatRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class VatService : IVatService
    {
        public checkVatResponse checkVat(checkVatRequest request)
        {
            return new checkVatResponse(request.countryCode, request.vatNumber, DateTime.Today, IsValidAustrianUid(request.countryCode, request.vatNumber), "---", "---");
        }

        /// <summary>
        /// "AT" and "U" with eight digits, the last of them the check digit of the seven before.
        /// </summary>
        public static bool IsValidAustrianUid(string countryCode, string vatNumber)
        {
            if (countryCode != "AT" || vatNumber == null || vatNumber.Length != 9 || vatNumber[0] != 'U' || !vatNumber.Skip(1).All(char.IsDigit))
                return false;
            var sum = 0;
            for (var i = 0; i < 7; i++)
            {
                var digit = vatNumber[i + 1] - '0';
                sum += i % 2 == 0 ? digit : digit * 2 / 10 + digit * 2 % 10;
            }
            return (10 - (sum + 4) % 10) % 10 == vatNumber[8] - '0';
        }
    }
}
