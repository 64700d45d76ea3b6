/*
 * Writes values to one platform data field with the ECS command PDW: six parameters taken from the
 * key locate the field, and the values follow them.
 */
using System;

using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
    public class PlatformDataWrite : EcsTransaction
    {
        private const string Command = "PDW";

        private readonly Key key;
        private readonly string[] values;

        public PlatformDataWrite(Key key, params string[] values)
        {
            this.key = key;
            this.values = values;
        }

        public Key FieldKey { get { return key; } }

        public string[] FieldValues { get { return values; } }

        internal override EcsMessage getCommand()
        {
            // The six key parameters come first; with two values the message has 8 parameters,
            // with the values at indexes 6 and 7, and with no values only the six key fields are
            // sent.
            string[] parameters = new string[6 + values.Length];
            parameters[0] = ((int)key.Class.Block).ToString();
            parameters[1] = key.Class.FileNo.ToString();
            parameters[2] = key.Class.ClassNo.ToString();
            parameters[3] = key.Item.ToString();
            parameters[4] = key.E1.ToString();
            parameters[5] = key.E2.ToString();

            Array.Copy(values, 0, parameters, 6, values.Length);

            return new EcsMessage(Command, parameters);
        }

        internal override void setResponse(EcsMessage m)
        {
            //nothing to do
        }

    }
}
