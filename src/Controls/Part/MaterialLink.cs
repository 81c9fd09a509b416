/*
 * Pairs a customer's material name with a material family Guid; MaterialLinkFile wraps a list of
 * such pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace LormeTec.Primero.Controls.Part
{
    public class MaterialLink
    {
        public string CustomerMaterial { get; set; }
        public Guid MaterialFamily { get; set; }
    }

    public class MaterialLinkFile
    {
        public List<MaterialLink> Links { get; set; }
    }
}
