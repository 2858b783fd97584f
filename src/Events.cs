/*
 * Delegates that carry a member id and name; the investment variant adds two more strings.
 */
using System;

namespace GARVEREL
{
    public delegate void PassValueHandler( String memberId, String memberName);
    public delegate void PassValueHandlerInvestment(String memberId, String memberName, String investmentNumber, String inaNum);
}
