/*
 * Attribute holding a single name string, given once in its constructor.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;

    internal class JsonPropertyAttribute : Attribute {

        private string name;

        public JsonPropertyAttribute(string name) {
            this.name = name;
        }
    }
}
