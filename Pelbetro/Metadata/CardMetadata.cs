/*
 * Maps a port number to a card ID and back, given the total port count: GetInstance picks the ID,
 * and GetPortNumbers lists the consecutive ports that ID covers. Both branch on whether the port
 * count is at most 480, which moves the special cards that sit just past portCount.
 */
using System;

namespace Pelbetro.Metadata {
    public struct CardMetadata {
        public readonly int ID;

        public CardMetadata(int number) {
            this.ID = number;
        }

        public static CardMetadata GetInstance(int portNumber, int portCount) {
            if (0 == portNumber) {
                return new CardMetadata(0);
            }

            else if (portNumber <= portCount) {
                // Regular ports fall in blocks of eight, so with portCount 100, port 9 gives
                // (9+7)/8+4 = 6, and ID 6 maps back to ports 9 to 16.
                return new CardMetadata((portNumber + 7) / 8 + 4);
            }

            else if (!isOldPELBETRO(portCount) && portNumber <= 2 * portCount) {
                return new CardMetadata(0);
            }

            else if (isOldPELBETRO(portCount) && portNumber == portCount + 3) {
                return new CardMetadata(1);
            }

            else if (!isOldPELBETRO(portCount) && 2 * portCount < portNumber && portNumber <= 2 * portCount + 8) {
                // With portCount 500, ports 1001 to 1008 give ID 3. For counts of 480 or less, ID
                // 3 maps back to an empty array.
                return new CardMetadata(3);
            }

            else if (isOldPELBETRO(portCount) && portCount < portNumber && portNumber <= portCount + 2 ||
                     !isOldPELBETRO(portCount) && 2 * portCount + 8 < portNumber && portNumber <= 2 * portCount + 8 + 2) {
                return new CardMetadata(4);
            }
            else if (2059 == portNumber || 2060 == portNumber) {
                return new CardMetadata(133);
            }

            else {
                return new CardMetadata(0);
            }
        }

        public Int32[] GetPortNumbers(Int32 portCount) {
            switch (ID) {
                case 0:
                    return createArray(0, 1);
                case 1:
                    return createArray(portCount + 3, isOldPELBETRO(portCount) ? 1 : 0);
                case 2:
                    return createArray(0, 0);
                case 3:
                    return createArray(2 * portCount + 1, isOldPELBETRO(portCount) ? 0 : 8);
                case 4:
                    if (!isOldPELBETRO(portCount)) {
                        return createArray(2 * portCount + 9, 2);
                    }
                    return createArray(portCount + 1, 2);
                case 133:
                    return createArray(2059, 2);
                default:
                    // IDs from 5 upward cover eight ports starting at 8*(ID-5)+1.
                    return createArray(8 * (ID - 5) + 1, 8);
            }
        }

        private static Boolean isOldPELBETRO(Int32 portCount) {
            return portCount <= 480;
        }

        private static int[] createArray(Int32 firstValue, Int32 count) {
            // A count of zero, as for ID 2, returns an empty array.
            var dest = new Int32[count];
            for (var i = 0; i < count; i++) {
                dest[i] = i + firstValue;
            }
            return dest;
        }
    }
}
