/*
 * Checks that each message type survives a write, read and second write through XmlSerializer
 * unchanged. Reflection finds the types in the assembly of KryptertMelding.KryptertMelding, and
 * Fyll builds an instance of each by recursively setting every public field to a fixed value.
 * Skriv turns an object into text with the given serializer. The second test covers a choice field
 * whose element name comes from ItemElementName and a body declared as its base type.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;

namespace LORRINOR.Tests
{
    /// <summary>
    /// Every message type of LORRINOR (each class with an XmlRoot) is filled through all its
    /// fields, written with XmlSerializer, read back and written again: both texts must agree.
    /// </summary>
    public class MessageContractTests
    {
        [Fact]
        public void EveryMessageType_WritesAndReadsBackEqual()
        {
            // Only types that declare XmlRoot themselves count, because inherit is false; nested
            // body types are reached through the fields Fyll fills.
            Type[] meldinger = typeof(KryptertMelding.KryptertMelding).Assembly.GetTypes()
                .Where(t => t.IsDefined(typeof(XmlRootAttribute), false)).ToArray();
            // If the filter matched nothing, the loop would pass without checking anything, so a
            // lower bound on the count makes that case fail.
            Assert.True(meldinger.Length >= 18);
            foreach (Type type in meldinger)
            {
                XmlSerializer serializer = new XmlSerializer(type);
                string skrevet = Skriv(serializer, Fyll(type, 0));
                // Comparing the two texts avoids needing Equals on the message types; any field
                // dropped on reading shows up as a difference.
                string lestOgSkrevet = Skriv(serializer, serializer.Deserialize(new StringReader(skrevet)));
                Assert.Equal(skrevet, lestOgSkrevet);
                // Both the string and the date values from Fyll contain 2007, so this shows at
                // least one filled leaf reached the output.
                Assert.Contains("2007", skrevet);
            }
        }

        [Fact]
        public void ChoiceIdentifier_PicksTheElementName()
        {
            // The base type is serialized while the object is the derived type, and the check
            // after reading confirms the derived type comes back.
            ReseptMeldingHosKilde.RekvisisjonsBodyType body = new ReseptMeldingHosKilde.SykehusRekvisisjonsBodyType();
            body.Item = new DateTime(2007, 1, 2);
            body.ItemElementName = ReseptMeldingHosKilde.ItemChoiceType.SisteEndringsDato;
            XmlSerializer serializer = new XmlSerializer(typeof(ReseptMeldingHosKilde.RekvisisjonsBodyType));
            string xml = Skriv(serializer, body);
            Assert.Contains("SisteEndringsDato>2007-01-02</", xml);
            ReseptMeldingHosKilde.RekvisisjonsBodyType lest = (ReseptMeldingHosKilde.RekvisisjonsBodyType)serializer.Deserialize(new StringReader(xml));
            Assert.Equal(ReseptMeldingHosKilde.ItemChoiceType.SisteEndringsDato, lest.ItemElementName);
            Assert.IsType<ReseptMeldingHosKilde.SykehusRekvisisjonsBodyType>(lest);
        }

        private static string Skriv(XmlSerializer serializer, object o)
        {
            StringWriter tekst = new StringWriter();
            serializer.Serialize(tekst, o);
            return tekst.ToString();
        }

        /// <summary>
        /// Leaf types are handled before the depth check, so they are filled at any depth; classes
        /// and arrays deeper than 8 levels become null, which ends recursion through
        /// self-referencing types.
        /// </summary>
        private static object Fyll(Type type, int dybde)
        {
            if (type == typeof(string)) return "2007";
            if (type == typeof(DateTime)) return new DateTime(2007, 5, 6);
            if (type == typeof(bool)) return true;
            if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(7, type);
            if (dybde > 8) return null;
            if (type.IsArray)
            {
                // Arrays get a single element, filled one level deeper.
                Array array = Array.CreateInstance(type.GetElementType(), 1);
                array.SetValue(Fyll(type.GetElementType(), dybde + 1), 0);
                return array;
            }
            object o = Activator.CreateInstance(type);
            foreach (FieldInfo felt in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type feltType = felt.FieldType;
                XmlElementAttribute[] valg = (XmlElementAttribute[])felt.GetCustomAttributes(typeof(XmlElementAttribute), false);
                // When a field's first XmlElement names a concrete Type, that type is built
                // instead of the declared one; for example, an object field marked with DateTime
                // gets the 2007-05-06 date. Choice fields keep their declared type.
                if (valg.Length > 0 && valg[0].Type != null && !felt.IsDefined(typeof(XmlChoiceIdentifierAttribute), false))
                    feltType = feltType.IsArray ? valg[0].Type.MakeArrayType() : valg[0].Type;
                felt.SetValue(o, Fyll(feltType, dybde + 1));
            }
            return o;
        }
    }
}
