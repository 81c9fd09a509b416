using System.Runtime.Serialization;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Controls.CADIntegration;
using Inventor;

namespace LormeTec.Primero.PrimeroCloud
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ERPInteractionMode", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
    public enum ERPInteractionMode
    {
        [EnumMember]
        none,
        [EnumMember]
        Part_Add,
        [EnumMember]
        Part_Remove,
        [EnumMember]
        Stock_Add,
        [EnumMember]
        Stock_Remove,
        [EnumMember]
        Remanent_Add,
        [EnumMember]
        Remanent_Remove,
        [EnumMember]
        Consumable_Add,
        [EnumMember]
        Consumable_Remove,
        [EnumMember]
        MachineTime,
        [EnumMember]
        WorkTime
    }
}
