/*
 * Keeps the modem's routing tables as in-memory lists and provides the Service helpers that open
 * serial or TCP links and run byte-level exchanges with the device. Retranslation pairs store the
 * lower address first. Add keeps the serial and Ethernet NAT tables sorted and unique by their
 * device or IP key; the tables are read from and packed into big-endian byte blocks, and
 * IsDifferent compares them by content. The Service side builds configured SerialPort and
 * TcpClient objects. EthernetLocal and EthernetCyclicallyPing use them to open a connection, step
 * through an echo handshake and read length-prefixed replies through ReadReplyByte. The ping class
 * runs a background loop that raises its event on the captured synchronization context, from
 * StartPing, which needs a subscriber attached, until StopPing.
 */
namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        public partial class SParameters
        {
            public partial class SetRetranslations
            {
                /// <summary>
                /// A link between two addresses with a metric for each side. Only the four-value
                /// constructor puts the lower address first. The property setters store whatever
                /// they are given.
                /// </summary>
                [System.Serializable]
                public class SetRetranslation
                {
                    private ushort address1;
                    private ushort address2;
                    private ushort metrics1;
                    private ushort metrics2;

                    /// <summary>
                    /// The default pair is addresses 0 and 1 with metric 1 on both sides, already
                    /// in low-then-high order.
                    /// </summary>
                    public SetRetranslation()
                    {
                        address1 = 0;
                        address2 = 1;
                        metrics1 = 1;
                        metrics2 = 1;
                    }

                    /// <summary>
                    /// Swaps the pair so that the lower address comes first, and each metric moves
                    /// with its address. For example, (7, 3, 10, 20) stores address1 3, address2 7,
                    /// metrics1 20 and metrics2 10. Equal addresses take the else branch, so their
                    /// metrics are swapped while the addresses look unchanged. Because of this
                    /// order, two pairs built from the same link in either direction compare equal
                    /// in Contains.
                    /// </summary>
                    public SetRetranslation(ushort Address1, ushort Address2, ushort Metrics1, ushort Metrics2)
                    {
                        if (Address1 < Address2)
                        {
                            address1 = Address1;
                            address2 = Address2;
                            metrics1 = Metrics1;
                            metrics2 = Metrics2;
                        }
                        else
                        {
                            address1 = Address2;
                            address2 = Address1;
                            metrics1 = Metrics2;
                            metrics2 = Metrics1;
                        }
                    }

                    public ushort Address1
                    {
                        get
                        {
                            return address1;
                        }
                        set
                        {
                            address1 = value;
                        }
                    }

                    public ushort Address2
                    {
                        get
                        {
                            return address2;
                        }
                        set
                        {
                            address2 = value;
                        }
                    }

                    public ushort Metrics1
                    {
                        get
                        {
                            return metrics1;
                        }
                        set
                        {
                            metrics1 = value;
                        }
                    }

                    public ushort Metrics2
                    {
                        get
                        {
                            return metrics2;
                        }
                        set
                        {
                            metrics2 = value;
                        }
                    }
                }

                /// <summary>
                /// Scans the retranslation array in order and returns true on the first entry equal
                /// to the argument on all four fields. An entry for the same two addresses with a
                /// different metric does not match. An empty array returns false without reading
                /// the argument.
                /// </summary>
                public bool Contains(SetRetranslation Retranslation)
                {
                    for (int i = 0; i < retranslation.Length; i++)
                    {
                        if (retranslation[i].Address1 == Retranslation.Address1 && retranslation[i].Address2 == Retranslation.Address2 && retranslation[i].Metrics1 == Retranslation.Metrics1 && retranslation[i].Metrics2 == Retranslation.Metrics2)
                        {
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// A count mismatch alone means different. With equal counts, each entry of the
                /// argument, read through its indexer, is looked up with Contains, so the same
                /// entries in another order count as equal. Two empty tables compare as equal.
                /// </summary>
                public bool IsDifferent(SetRetranslations Retranslations)
                {
                    if (retranslation.Length != Retranslations.Length)
                    {
                        return true;
                    }
                    else
                    {
                        for (int i = 0; i < Retranslations.Length; i++)
                        {
                            if (!Contains(Retranslations[i]))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }

            /// <summary>
            /// A table of device-to-address pairs. Add keeps the array ascending by Device with one
            /// entry per Device. ToArray packs the table into blocks for sending, and the byte[]
            /// constructor reads a received block back in.
            /// </summary>
            [System.Serializable]
            public class SetSerialNats
            {
                /// <summary>
                /// One table entry: a 16-bit device number and the 16-bit address paired with it.
                /// </summary>
                [System.Serializable]
                public class SetSerialNat
                {
                    private ushort device;
                    private ushort address;

                    public SetSerialNat()
                    {
                        device = 0;
                        address = 0;
                    }

                    public SetSerialNat(ushort Device, ushort Address)
                    {
                        device = Device;
                        address = Address;
                    }

                    public ushort Device
                    {
                        get
                        {
                            return device;
                        }
                        set
                        {
                            device = value;
                        }
                    }

                    public ushort Address
                    {
                        get
                        {
                            return address;
                        }
                        set
                        {
                            address = value;
                        }
                    }
                }

                /// <summary>
                /// Never null, because both constructors assign it. Every insert or removal swaps
                /// in a newly built array of the new length instead of resizing in place.
                /// </summary>
                private SetSerialNat[] serialNat;

                public SetSerialNats()
                {
                    serialNat = new SetSerialNat[0];
                }

                /// <summary>
                /// Reads 4 bytes per entry, big-endian: device high, device low, address high,
                /// address low. For example, {0x01, 0x02, 0x00, 0x05} gives Device 258 and Address
                /// 5. Bytes after the last full group of 4 are ignored, so 10 input bytes yield 2
                /// entries. Entries keep their received order without the sorting or duplicate
                /// handling that Add applies.
                /// </summary>
                public SetSerialNats(byte[] serialNatsArray)
                {
                    int index = 0;
                    serialNat = new SetSerialNat[serialNatsArray.Length / (4)];
                    for (int i = 0; i < serialNat.Length; i++)
                    {
                        // C# evaluates operands and arguments left to right, so the four index++
                        // reads take the bytes in their stored order.
                        serialNat[i] = new SetSerialNat((ushort)(serialNatsArray[index++] << 8 | serialNatsArray[index++]),
                            (ushort)(serialNatsArray[index++] << 8 | serialNatsArray[index++]));
                    }
                }

                /// <summary>
                /// Index goes straight to the array, so an out-of-range value throws
                /// IndexOutOfRangeException.
                /// </summary>
                public SetSerialNat this[int Index] => serialNat[Index];

                public int Length => serialNat.Length;

                /// <summary>
                /// Upserts by Device. An existing entry with the same Device is overwritten in
                /// place; if several match, the loop keeps the last one. Otherwise the new entry is
                /// inserted before the first entry whose Device is greater or equal, which keeps
                /// the order ascending. For example, on devices [2, 5, 9], Add(7, a) gives [2, 5,
                /// 7, 9], and Add(5, b) replaces position 1 and returns 1. Address plays no part in
                /// the match.
                /// </summary>
                public int Add(ushort Device, ushort Address)
                {
                    SetSerialNat _serialNat = new SetSerialNat(Device, Address);

                    int index = -1;

                    for (int i = 0; i < serialNat.Length; i++)
                    {
                        if (_serialNat.Device == serialNat[i].Device)
                        {
                            index = i;
                        }
                    }

                    if (index >= 0)
                    {
                        serialNat[index] = _serialNat;
                    }
                    else
                    {
                        // The break leaves index at the insertion point: the first entry that is
                        // not smaller, or the old length when every entry is smaller, which
                        // appends at the end.
                        SetSerialNat[] _serialNats = new SetSerialNat[serialNat.Length + 1];

                        for (index = 0; index < serialNat.Length; index++)
                        {
                            if (serialNat[index].Device >= _serialNat.Device)
                            {
                                break;
                            }
                            _serialNats[index] = serialNat[index];
                        }
                        _serialNats[index] = _serialNat;

                        // Copies the remaining entries one slot to the right, behind the inserted
                        // one.
                        for (; index < serialNat.Length; index++)
                        {
                            _serialNats[index + 1] = serialNat[index];
                        }

                        serialNat = _serialNats;
                    }
                    return (index);
                }

                /// <summary>
                /// Removes the entry at Index and then calls Add, so the edited entry can land at a
                /// different position after re-sorting. If another entry already has the new
                /// Device, Add overwrites that one, and the table ends up one entry shorter. An
                /// Index at or past Length returns -1 and changes nothing.
                /// </summary>
                public int Edit(int Index, ushort Device, ushort Address)
                {
                    if (Index < serialNat.Length)
                    {
                        RemoveAt(Index);
                        return Add(Device, Address);
                    }
                    else
                    {
                        return (-1);
                    }
                }

                /// <summary>
                /// Deletes only the first entry that matches both Device and Address, then returns.
                /// With no match the table is unchanged. Entries before i are copied as they are,
                /// and those after it move one slot left.
                /// </summary>
                public void Remove(ushort Device, ushort Address)
                {
                    for (int i = 0; i < serialNat.Length; i++)
                    {
                        if (serialNat[i].Device == Device && serialNat[i].Address == Address)
                        {
                            SetSerialNat[] _serialNats = new SetSerialNat[serialNat.Length - 1];
                            int j = 0;
                            for (; j < i; j++)
                            {
                                _serialNats[j] = serialNat[j];
                            }
                            for (; j < serialNat.Length - 1; j++)
                            {
                                _serialNats[j] = serialNat[j + 1];
                            }
                            serialNat = _serialNats;
                            return;
                        }
                    }
                }

                /// <summary>
                /// Drops the entry at Index by copying into an array one shorter. An Index at or
                /// past Length is ignored.
                /// </summary>
                public void RemoveAt(int Index)
                {
                    if (Index < serialNat.Length)
                    {
                        SetSerialNat[] _serialNats = new SetSerialNat[serialNat.Length - 1];

                        int i = 0;
                        for (; i < Index; i++)
                        {
                            _serialNats[i] = serialNat[i];
                        }
                        for (; i < serialNat.Length - 1; i++)
                        {
                            _serialNats[i] = serialNat[i + 1];
                        }
                        serialNat = _serialNats;
                    }
                }

                /// <summary>
                /// Packs the table into blocks of at most 256 entries. Each block holds a leading
                /// flag byte and then 4 bytes per entry, in the layout the byte[] constructor
                /// reads. Only the first block's flag is 1; the others are 0. For example, 300
                /// entries give blocks of 1025 bytes (256 entries) and 177 bytes (44 entries).
                /// Exactly 256 entries give one full 1025-byte block, and an empty table gives one
                /// 1-byte block holding only the flag 1.
                /// </summary>
                public byte[][] ToArray()
                {
                    // rows counts the full 256-entry blocks; lastRows is the number of entries
                    // left for a partial last block.
                    int rows = serialNat.Length / 256;

                    int lastRows = serialNat.Length % 256;

                    if (lastRows > 0)
                    {
                        rows++;
                    }

                    // An empty table still yields one block, so that a flag byte is sent.
                    if (rows == 0)
                    {
                        rows++;
                    }

                    int index = 0;

                    byte[][] serialNatsArray = new byte[rows][];

                    // Each block is first sized for a full 256 entries; the step below shrinks the
                    // last block when it is partial.
                    do
                    {
                        serialNatsArray[index] = new byte[256 * 4 + 1];
                        serialNatsArray[index][0] = 0;
                        index++;
                    } while (index < rows);

                    // With a remainder, or with no entries at all, where lastRows 0 gives a 1-byte
                    // block, the last block is reallocated to its exact size. The fill loop then
                    // stops at the true entry count. After the do-while, index equals rows, so
                    // --index selects the last block.
                    if (serialNat.Length == 0 || serialNat.Length > 0 && lastRows != 0)
                    {
                        serialNatsArray[--index] = new byte[lastRows * 4 + 1];
                    }


                    // The flag is set after the reallocation because, with a single block, block 0
                    // is the newly created array, and an earlier write would be lost.
                    serialNatsArray[0][0] = 1;
                    index = 0;

                    // Walks the blocks in order with one running entry index across them. Each
                    // block length is a multiple of 4 plus one, so the while loop always writes
                    // whole entries.
                    for (int i = 0; i < serialNatsArray.Length; i++)
                    {
                        int j = 1;
                        while (j < serialNatsArray[i].Length)
                        {
                            serialNatsArray[i][j++] = (byte)(((serialNat[index].Device >> 8) & 0xFF));
                            serialNatsArray[i][j++] = (byte)((serialNat[index].Device) & 0xFF);

                            serialNatsArray[i][j++] = (byte)(((serialNat[index].Address >> 8) & 0xFF));
                            serialNatsArray[i][j++] = (byte)((serialNat[index].Address) & 0xFF);

                            index++;
                        }
                    }

                    return serialNatsArray;
                }

                /// <summary>
                /// Gives the target a new array holding the same element references. The two tables
                /// no longer share an array, so adding or removing in one leaves the other alone.
                /// The SetSerialNat objects are shared, though, so a property change on one shows
                /// in both.
                /// </summary>
                public void CopyTo(SetSerialNats SerialNats)
                {
                    SerialNats.serialNat = new SetSerialNat[serialNat.Length];
                    for (int i = 0; i < serialNat.Length; i++)
                    {
                        SerialNats.serialNat[i] = serialNat[i];
                    }
                }

                /// <summary>
                /// Both Device and Address must match; the same Device with another Address returns
                /// false.
                /// </summary>
                public bool Contains(SetSerialNat SerialNat)
                {
                    for (int i = 0; i < serialNat.Length; i++)
                    {
                        if (serialNat[i].Device == SerialNat.Device && serialNat[i].Address == SerialNat.Address)
                        {
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Checks the count first, then looks up each entry of the argument with Contains,
                /// so a reordering alone does not count as a change.
                /// </summary>
                public bool IsDifferent(SetSerialNats SerialNats)
                {
                    if (serialNat.Length != SerialNats.Length)
                    {
                        return true;
                    }
                    else
                    {
                        for (int i = 0; i < SerialNats.Length; i++)
                        {
                            if (!Contains(SerialNats[i]))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }

            /// <summary>
            /// The same table design keyed by a 32-bit IP value. An entry takes 6 bytes (4 for the
            /// IP, 2 for the address), and a block holds up to 170 entries.
            /// </summary>
            [System.Serializable]
            public class SetEthernetNats
            {
                /// <summary>
                /// One entry: a 32-bit IP value and the 16-bit address paired with it.
                /// </summary>
                [System.Serializable]
                public class SetEthernetNat
                {
                    private uint ipAddress;
                    private ushort address;

                    public SetEthernetNat()
                    {
                        ipAddress = 0;
                        address = 0;
                    }

                    public SetEthernetNat(uint IpAddress, ushort Address)
                    {
                        ipAddress = IpAddress;
                        address = Address;
                    }

                    public uint IpAddress
                    {
                        get
                        {
                            return ipAddress;
                        }
                        set
                        {
                            ipAddress = value;
                        }
                    }

                    public ushort Address
                    {
                        get
                        {
                            return address;
                        }
                        set
                        {
                            address = value;
                        }
                    }
                }

                /// <summary>
                /// Never null; it is assigned in both constructors and replaced by a new array on
                /// every insert or removal.
                /// </summary>
                private SetEthernetNat[] ethernetNat;

                public SetEthernetNats()
                {
                    ethernetNat = new SetEthernetNat[0];
                }

                /// <summary>
                /// Reads 6 bytes per entry, big-endian: four IP bytes, then two address bytes. For
                /// example, {0x0A, 0x00, 0x00, 0x01, 0x00, 0x07} gives IpAddress 0x0A000001 and
                /// Address 7. When the top byte is 0x80 or more, the int shift turns negative, but
                /// the cast to uint keeps the bits. Trailing bytes short of 6 are ignored.
                /// </summary>
                public SetEthernetNats(byte[] ethernetNatsArray)
                {
                    int index = 0;
                    ethernetNat = new SetEthernetNat[ethernetNatsArray.Length / (4 + 2)];
                    for (int i = 0; i < ethernetNat.Length; i++)
                    {
                        ethernetNat[i] =
                            new SetEthernetNat((uint)(ethernetNatsArray[index++] << 24 | ethernetNatsArray[index++] << 16 | ethernetNatsArray[index++] << 8 | ethernetNatsArray[index++]),
                                               (ushort)(ethernetNatsArray[index++] << 8 | ethernetNatsArray[index++]));
                    }
                }

                public SetEthernetNat this[int Index] => ethernetNat[Index];

                public int Length => ethernetNat.Length;

                /// <summary>
                /// Upserts by IpAddress. A matching entry, the last one if several match, is
                /// replaced in place. Otherwise the new entry is inserted before the first entry
                /// whose IpAddress is greater or equal as an unsigned value, which keeps the array
                /// ascending by that numeric value. Address plays no part in the match.
                /// </summary>
                public int Add(uint IpAddress, ushort Address)
                {
                    SetEthernetNat _ethernetNat = new SetEthernetNat(IpAddress, Address);

                    int index = -1;

                    for (int i = 0; i < ethernetNat.Length; i++)
                    {
                        if (_ethernetNat.IpAddress == ethernetNat[i].IpAddress)
                        {
                            index = i;
                        }
                    }

                    if (index >= 0)
                    {
                        ethernetNat[index] = _ethernetNat;
                    }
                    else
                    {
                        // The break leaves index at the insertion point, or at the old length when
                        // every existing IP is smaller.
                        SetEthernetNat[] _ethernetNats = new SetEthernetNat[ethernetNat.Length + 1];

                        for (index = 0; index < ethernetNat.Length; index++)
                        {
                            if (ethernetNat[index].IpAddress >= _ethernetNat.IpAddress)
                            {
                                break;
                            }
                            _ethernetNats[index] = ethernetNat[index];
                        }
                        _ethernetNats[index] = _ethernetNat;

                        for (; index < ethernetNat.Length; index++)
                        {
                            _ethernetNats[index + 1] = ethernetNat[index];
                        }

                        ethernetNat = _ethernetNats;
                    }
                    return (index);
                }

                /// <summary>
                /// Removes the entry at Index, then re-adds it with Add, so the entry can move, and
                /// it can overwrite another entry that has the same IpAddress. An Index at or past
                /// Length returns -1 and changes nothing.
                /// </summary>
                public int Edit(int Index, uint IpAddress, ushort Address)
                {
                    if (Index < ethernetNat.Length)
                    {
                        RemoveAt(Index);
                        return Add(IpAddress, Address);
                    }
                    else
                    {
                        return (-1);
                    }
                }

                /// <summary>
                /// Removes only the first entry that matches both IpAddress and Address; with no
                /// match nothing changes.
                /// </summary>
                public void Remove(uint IpAddress, ushort Address)
                {
                    for (int i = 0; i < ethernetNat.Length; i++)
                    {
                        if (ethernetNat[i].IpAddress == IpAddress && ethernetNat[i].Address == Address)
                        {
                            SetEthernetNat[] _ethernetNats = new SetEthernetNat[ethernetNat.Length - 1];
                            int j = 0;
                            for (; j < i; j++)
                            {
                                _ethernetNats[j] = ethernetNat[j];
                            }
                            for (; j < ethernetNat.Length - 1; j++)
                            {
                                _ethernetNats[j] = ethernetNat[j + 1];
                            }
                            ethernetNat = _ethernetNats;
                            return;
                        }
                    }
                }

                /// <summary>
                /// An Index at or past Length is ignored; otherwise the entries after Index move
                /// one slot left in a new, shorter array.
                /// </summary>
                public void RemoveAt(int Index)
                {
                    if (Index < ethernetNat.Length)
                    {
                        SetEthernetNat[] _ethernetNats = new SetEthernetNat[ethernetNat.Length - 1];

                        int i = 0;
                        for (; i < Index; i++)
                        {
                            _ethernetNats[i] = ethernetNat[i];
                        }
                        for (; i < ethernetNat.Length - 1; i++)
                        {
                            _ethernetNats[i] = ethernetNat[i + 1];
                        }
                        ethernetNat = _ethernetNats;
                    }
                }

                /// <summary>
                /// Packs entries into blocks of up to 170, each 1021 bytes (170 × 6 + 1) with a
                /// leading flag that is 1 only in the first block. For example, 200 entries give
                /// blocks of 1021 and 181 bytes (30 × 6 + 1), and an empty table gives a single
                /// 1-byte block holding 1.
                /// </summary>
                public byte[][] ToArray()
                {
                    int rows = ethernetNat.Length / 170;

                    int lastRows = ethernetNat.Length % 170;

                    if (lastRows > 0)
                    {
                        rows++;
                    }

                    if (rows == 0)
                    {
                        rows++;
                    }

                    int index = 0;

                    byte[][] ethernetNatsArray = new byte[rows][];

                    do
                    {
                        ethernetNatsArray[index] = new byte[170 * (4 + 2) + 1];
                        ethernetNatsArray[index][0] = 0;
                        index++;
                    } while (index < rows);

                    // Shrinks the last block to its real size when it is partial or the table is
                    // empty, so the fill loop below ends on whole entries.
                    if (ethernetNat.Length == 0 || ethernetNat.Length > 0 && lastRows != 0)
                    {
                        ethernetNatsArray[--index] = new byte[lastRows * (4 + 2) + 1];
                    }


                    // Written after the reallocation so that a replaced block 0 still carries the
                    // flag.
                    ethernetNatsArray[0][0] = 1;
                    index = 0;

                    for (int i = 0; i < ethernetNatsArray.Length; i++)
                    {
                        int j = 1;
                        while (j < ethernetNatsArray[i].Length)
                        {
                            // Each IP goes out most significant byte first, matching the order the
                            // byte[] constructor reads.
                            ethernetNatsArray[i][j++] = (byte)((ethernetNat[index].IpAddress >> 24) & 0xFF);
                            ethernetNatsArray[i][j++] = (byte)((ethernetNat[index].IpAddress >> 16) & 0xFF);
                            ethernetNatsArray[i][j++] = (byte)((ethernetNat[index].IpAddress >> 8) & 0xFF);
                            ethernetNatsArray[i][j++] = (byte)((ethernetNat[index].IpAddress) & 0xFF);

                            ethernetNatsArray[i][j++] = (byte)(((ethernetNat[index].Address >> 8) & 0xFF));
                            ethernetNatsArray[i][j++] = (byte)((ethernetNat[index].Address) & 0xFF);
                            index++;
                        }
                    }

                    return ethernetNatsArray;
                }

                /// <summary>
                /// The target gets its own array but shares the SetEthernetNat objects, so property
                /// edits show in both tables, while adds and removals do not.
                /// </summary>
                public void CopyTo(SetEthernetNats EthernetNats)
                {
                    EthernetNats.ethernetNat = new SetEthernetNat[ethernetNat.Length];
                    for (int i = 0; i < ethernetNat.Length; i++)
                    {
                        EthernetNats.ethernetNat[i] = ethernetNat[i];
                    }
                }

                /// <summary>
                /// An entry matches only when both IpAddress and Address are equal.
                /// </summary>
                public bool Contains(SetEthernetNat EthernetNat)
                {
                    for (int i = 0; i < ethernetNat.Length; i++)
                    {
                        if (ethernetNat[i].IpAddress == EthernetNat.IpAddress && ethernetNat[i].Address == EthernetNat.Address)
                        {
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Counts are compared first; then each entry of the argument must be found through
                /// Contains, and order is ignored.
                /// </summary>
                public bool IsDifferent(SetEthernetNats EthernetNats)
                {
                    if (ethernetNat.Length != EthernetNats.Length)
                    {
                        return true;
                    }
                    else
                    {
                        for (int i = 0; i < EthernetNats.Length; i++)
                        {
                            if (!Contains(EthernetNats[i]))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }
        }

        public partial class Service
        {
            /// <summary>
            /// The pause in milliseconds after each network exchange.
            /// </summary>
            private const int ETHERNET_WAIT = 100;
            /// <summary>
            /// The size, in bytes, of one block.
            /// </summary>
            private const int ONE_BLOCK_SIZE = 512;
            private const int MIN_FIRMWARE_VERSION = 208;
            private const int MIN_LOADER_VERSION = 214;

            /// <summary>
            /// Ten ASCII bytes sent after the first echoed byte of each handshake in StartPing and
            /// the EthernetLocal reads; the device answers 0xC3 to accept them. Being internal, it
            /// can be sent by other classes in the assembly as well.
            /// </summary>
            internal static byte[] ServiceConstant = new byte[] { (byte)'K', (byte)'T', (byte)'I', (byte)'P', (byte)'r', (byte)'o', (byte)'g', (byte)'M', (byte)'o', (byte)'d' };
            private static byte[] FirmwareConstant =
            {
                (byte)'K', (byte)'T', (byte)'I', (byte)'_',
                (byte)'f', (byte)'i', (byte)'r', (byte)'m',
                (byte)'w', (byte)'a', (byte)'r', (byte)'e',
                (byte)'_', (byte)'U', (byte)'P', (byte)'D',
                (byte)'A', (byte)'T', (byte)'E', (byte)'.'
            };

            /// <summary>
            /// Keeps one TCP connection open and pulls length-prefixed messages from a remote
            /// station on a background thread. Each message, or null for a failed cycle, is handed
            /// to ReceivedPingMessage.
            /// </summary>
            public class EthernetCyclicallyPing
            {
                private System.Net.IPEndPoint ipPoint;
                /// <summary>
                /// Multiplies the read timeout that StartPing sets on the connection.
                /// </summary>
                private ushort metrics = 1;
                /// <summary>
                /// Sent in full during the handshake; the device must answer 0xC3.
                /// </summary>
                private byte[] remoteInfo;
                /// <summary>
                /// Decides whether StartPing sends the version exchange and which version byte it
                /// sends.
                /// </summary>
                private EServiceDataStructureVersion serviceDataStructureVersion;
                /// <summary>
                /// The context on which ReceivedPingMessage is raised, captured when the object is
                /// constructed.
                /// </summary>
                private System.Threading.SynchronizationContext context;
                private System.Threading.Thread threadPing;
                private System.Net.Sockets.TcpClient tcpClient;
                /// <summary>
                /// Set by StartPing before the loop starts and cleared by StopPing; the loop checks
                /// it once per cycle.
                /// </summary>
                private bool running;

                public EthernetCyclicallyPing(long ipAddress, int port, ushort metrics, byte[] remoteInfo, EServiceDataStructureVersion serviceDataStructureVersion)
                {
                    ipPoint = new System.Net.IPEndPoint(ipAddress, port);
                    this.metrics = metrics;
                    this.remoteInfo = remoteInfo;
                    this.serviceDataStructureVersion = serviceDataStructureVersion;
                    threadPing = new System.Threading.Thread(ThreadPing) { IsBackground = true };
                    // Raises the handler on the constructing thread's context. Where that thread
                    // has none, a plain SynchronizationContext is used, and its Send runs the
                    // callback directly on the ping thread.
                    context = System.Threading.SynchronizationContext.Current ?? new System.Threading.SynchronizationContext();
                    // Starts out unconnected. StartPing replaces it with the connected client
                    // before starting the thread, which takes its stream from this field.
                    tcpClient = new System.Net.Sockets.TcpClient();
                }

                /// <summary>
                /// Each cycle reads a 2-byte big-endian length and then that many bytes. Any
                /// exception, such as a timeout or a closed stream, turns the result into null. The
                /// loop then waits ETHERNET_WAIT and, while the socket reports connected, drains
                /// leftover bytes after a failure, sends 0x5C to ask for the next message and
                /// raises the event. Once running is false, the loop ends after the current cycle
                /// and closes the connection.
                /// </summary>
                private void ThreadPing()
                {
                    byte[] countByte = new byte[2];
                    byte[] receive = null;
                    System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                    while (running)
                    {
                        try
                        {
                            countByte[0] = ReadReplyByte(stream);
                            countByte[1] = ReadReplyByte(stream);
                            // For example, length bytes 0x00 and 0x40 give a 64-byte buffer. A
                            // zero length gives an empty array, not null.
                            receive = new byte[countByte[0] << 8 | countByte[1]];
                            for (int i = 0; i < receive.Length; i++)
                            {
                                receive[i] = ReadReplyByte(stream);
                            }
                        }
                        catch (System.Exception)
                        {
                            receive = null;
                        }
                        finally
                        {
                            System.Threading.Thread.Sleep(ETHERNET_WAIT);
                            // While disconnected, no request is sent and no event is raised. The
                            // next read fails, and the loop keeps cycling every ETHERNET_WAIT
                            // until it is stopped.
                            if (tcpClient.Client.Connected)
                            {
                                try
                                {
                                    // Bytes left from a message that failed are dropped, so they
                                    // are not read as the next length prefix.
                                    while (receive == null && stream.DataAvailable) stream.ReadByte();
                                    // After StopPing, no further request goes out, so the device
                                    // is not asked for a message that nobody reads.
                                    if (running)
                                    {
                                        stream.Write(new byte[] { 0x5C }, 0, 1);
                                    }
                                }
                                catch (System.Exception)
                                {
                                    // A failed write is not fatal; the next read reports the failure.
                                }

                                // Send blocks until the handler returns, so the next read starts
                                // only after the subscribers have handled this result.
                                context.Send((object state) =>
                                {
                                    // The payload is passed as the sender argument; null tells the
                                    // handler that the cycle failed.
                                    ReceivedPingMessage.Invoke(receive, System.EventArgs.Empty);
                                }, null);
                            }
                        }
                    }
                    tcpClient.Close();
                }

                public event System.EventHandler ReceivedPingMessage;

                /// <summary>
                /// Returns false without connecting when nothing subscribes to ReceivedPingMessage.
                /// Otherwise it connects with a timeout derived from messageSize and metrics, then
                /// runs the handshake: 0x31 echoed, ServiceConstant answered by 0xC3, 0x33 echoed,
                /// remoteInfo answered by 0xC3, the optional version exchange, 0x5C echoed, and
                /// finally the message size. A wrong reply closes the connection and returns false.
                /// An exception closes it and is thrown again.
                /// </summary>
                public bool StartPing(ushort messageSize)
                {
                    try
                    {
                        if (ReceivedPingMessage != null)
                        {
                            tcpClient = InitTcpCyclicallyPingRemote(ipPoint, metrics, messageSize);
                            System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                            stream.Write(new byte[] { 0x31 }, 0, 1);
                            if (stream.ReadByte() != 0x31)
                            {
                                tcpClient.Close();
                                return false;
                            }
                            stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                            if (stream.ReadByte() != 0xC3)
                            {
                                tcpClient.Close();
                                return false;
                            }
                            stream.Write(new byte[] { 0x33 }, 0, 1);
                            if (stream.ReadByte() != 0x33)
                            {
                                tcpClient.Close();
                                return false;
                            }
                            stream.Write(remoteInfo, 0, (remoteInfo).Length);
                            if (stream.ReadByte() != 0xC3)
                            {
                                tcpClient.Close();
                                return false;
                            }
                            // The structure version exchange is sent only when the version is
                            // known. None skips it.
                            if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                            {
                                // The device must echo 0x37 and then the version byte itself.
                                stream.Write(new byte[] { 0x37 }, 0, 1);
                                if (stream.ReadByte() != 0x37)
                                {
                                    tcpClient.Close();
                                    return false;
                                }
                                stream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                                if (stream.ReadByte() != (int)serviceDataStructureVersion)
                                {
                                    tcpClient.Close();
                                    return false;
                                }
                            }
                            stream.Write(new byte[] { 0x5C }, 0, 1);
                            if (stream.ReadByte() != 0x5C)
                            {
                                tcpClient.Close();
                                return false;
                            }
                            // Sends the size big-endian; for example, 300 goes out as 0x01, 0x2C.
                            byte[] messageSizeBytes = { (byte)((messageSize >> 8) & 0xff), (byte)(messageSize & 0xff) };
                            stream.Write(messageSizeBytes, 0, 2);
                            // Set before the thread starts; otherwise the loop's first check would
                            // find it false and the thread would exit at once.
                            running = true;
                            // A Thread object cannot be started twice, so a new one is created.
                            // This happens only when the previous loop has already ended.
                            if (!threadPing.IsAlive)
                            {
                                threadPing = new System.Threading.Thread(ThreadPing) { IsBackground = true };
                                threadPing.Start();
                            }
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (System.Exception exception)
                    {
                        tcpClient.Close();
                        throw exception;
                    }
                }

                /// <summary>
                /// Only clears the flag. The thread sees it at its next check, after the pending
                /// read has finished or timed out, and then closes the connection. The method
                /// always returns true.
                /// </summary>
                public bool StopPing()
                {
                    running = false;
                    return true;
                }
            }

            /// <summary>
            /// Opens the local service serial link: 19200 baud, 8 data bits, no parity, one stop
            /// bit, no flow control and a 4-second read timeout. After opening, it holds a break
            /// for 20 ms and waits 10 ms after releasing it, then returns the open port. If Open
            /// throws, the exception reaches the caller and no port is returned.
            /// </summary>
            internal static System.IO.Ports.SerialPort InitSerialService(string portName)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 19200; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком
                sPort.ReadTimeout = 4000;

                // Открытие виртуального COM-порта
                sPort.Open();

                sPort.BreakState = true;
                System.Threading.Thread.Sleep(20);
                sPort.BreakState = false;
                System.Threading.Thread.Sleep(10);

                return sPort;
            }

            /// <summary>
            /// The same settings and break pulse as InitSerialService, but the read timeout is
            /// metrics × 8000 ms; metrics 3 gives 24000 ms. Even the largest ushort, 65535, times
            /// 8000 fits in an int.
            /// </summary>
            private static System.IO.Ports.SerialPort InitSerialServiceRemote(string portName, ushort metrics)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 19200; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком
                sPort.ReadTimeout = metrics * 8000;

                // Открытие виртуального COM-порта
                sPort.Open();

                sPort.BreakState = true;
                System.Threading.Thread.Sleep(20);
                sPort.BreakState = false;
                System.Threading.Thread.Sleep(10);

                return sPort;
            }

            /// <summary>
            /// The firmware link runs at 57600 baud with a 4-second read timeout and the same break
            /// pulse after opening.
            /// </summary>
            private static System.IO.Ports.SerialPort InitSerialFirmware(string portName)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 57600; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком
                sPort.ReadTimeout = 4000;

                // Открытие виртуального COM-порта
                sPort.Open();

                sPort.BreakState = true;
                System.Threading.Thread.Sleep(20);
                sPort.BreakState = false;
                System.Threading.Thread.Sleep(10);

                return sPort;
            }

            /// <summary>
            /// 57600 baud with a fixed 8-second read timeout. No break pulse is sent after opening.
            /// </summary>
            private static System.IO.Ports.SerialPort InitSerialFirmwareRemote(string portName)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 57600; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком
                sPort.ReadTimeout = 8000;

                // Открытие виртуального COM-порта
                sPort.Open();

                return sPort;
            }

            /// <summary>
            /// 19200 baud with no break pulse. ReadTimeout is left unset, so SerialPort's default
            /// of an infinite timeout applies and reads wait until data arrives.
            /// </summary>
            private static System.IO.Ports.SerialPort InitSerialCloneFirmwareRemote(string portName)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 19200; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком

                // Открытие виртуального COM-порта
                sPort.Open();

                return sPort;
            }

            /// <summary>
            /// The read timeout grows with message size and metrics. For example, messageSize 100
            /// and metrics 1 give (114 + 200) × 2 = 628 ms, and metrics 2 gives 1256 ms; the cast
            /// drops any fraction. The TCP ping link uses the same formula.
            /// </summary>
            private static System.IO.Ports.SerialPort InitSerialCyclicallyPingRemote(string portName, ushort metrics, ushort messageSize)
            {
                // Инициализация виртуального COM-порта
                System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort();
                // Параметры виртуального COM-порта
                sPort.PortName = portName; // Имя порта
                sPort.BaudRate = 19200; // Cкорость
                sPort.DataBits = 8; // Размер байта
                sPort.Parity = System.IO.Ports.Parity.None; // Бит чётности
                sPort.StopBits = System.IO.Ports.StopBits.One; // Стоповый бит
                sPort.Handshake = System.IO.Ports.Handshake.None; // Управление потоком
                sPort.ReadTimeout = (int)(((messageSize * 1.14 + 200) * 2) * metrics);

                // Открытие виртуального COM-порта
                sPort.Open();

                sPort.BreakState = true;
                System.Threading.Thread.Sleep(20);
                sPort.BreakState = false;
                System.Threading.Thread.Sleep(10);

                return sPort;
            }

            /// <summary>
            /// The receive timeout is set before connecting, so every read on this client waits at
            /// most 4000 ms. Past that, a NetworkStream read throws IOException, and the
            /// EthernetLocal readers pass it on.
            /// </summary>
            private static System.Net.Sockets.TcpClient InitTcpService(System.Net.IPEndPoint ipPoint)
            {
                System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                tcpClient.Client.ReceiveTimeout = 4000;
                tcpClient.Connect(ipPoint);

                return tcpClient;
            }

            // Reads one byte of a reply. A connection that ends before the announced bytes have
            // arrived throws EndOfStreamException, which the callers pass on like other I/O
            // errors, instead of taking the end of the stream for a 255 byte.
            private static byte ReadReplyByte(System.IO.Stream stream)
            {
                int value = stream.ReadByte();
                if (value < 0) throw new System.IO.EndOfStreamException();
                return (byte)value;
            }

            /// <summary>
            /// The receive timeout scales as metrics × 8000 ms, the same as the remote serial
            /// service link.
            /// </summary>
            private static System.Net.Sockets.TcpClient InitTcpServiceRemote(System.Net.IPEndPoint ipPoint, ushort metrics)
            {
                System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                tcpClient.Client.ReceiveTimeout = metrics * 8000;
                tcpClient.Connect(ipPoint);

                return tcpClient;
            }

            // The endpoint a local Ethernet firmware upload tries first (192.168.168.1:10000); the
            // program sets it from its configuration.
            public static System.Net.IPEndPoint FirmwareIpPoint = new System.Net.IPEndPoint(27830464L, 10000);

            /// <summary>
            /// Tries FirmwareIpPoint first and falls back to ipPoint when that connection throws
            /// for any reason. A failure on the fallback reaches the caller.
            /// </summary>
            private static System.Net.Sockets.TcpClient InitTcpFirmware(System.Net.IPEndPoint ipPoint)
            {
                System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                tcpClient.Client.ReceiveTimeout = 4000;
                try
                {
                    tcpClient.Connect(FirmwareIpPoint);
                }
                catch (System.Exception)
                {
                    tcpClient.Connect(ipPoint);
                }

                return tcpClient;
            }

            /// <summary>
            /// The receive timeout uses the same messageSize and metrics formula as
            /// InitSerialCyclicallyPingRemote; for example, messageSize 100 and metrics 1 give 628
            /// ms.
            /// </summary>
            private static System.Net.Sockets.TcpClient InitTcpCyclicallyPingRemote(System.Net.IPEndPoint ipPoint, ushort metrics, ushort messageSize)
            {
                System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                tcpClient.Client.ReceiveTimeout = (int)(((messageSize * 1.14 + 200) * 2) * metrics);
                tcpClient.Connect(ipPoint);

                return tcpClient;
            }

            public partial class EthernetLocal
            {
                /// <summary>
                /// The fixed target for this object. Each read opens and closes its own connection
                /// to it.
                /// </summary>
                private System.Net.IPEndPoint ipPoint;

                public EthernetLocal(long ipAddress, int port)
                {
                    ipPoint = new System.Net.IPEndPoint(ipAddress, port);
                }

                /// <summary>
                /// Handshake: 0x31 echoed, ServiceConstant answered by 0xC3, 0x32 echoed, then the
                /// command byte echoed. After that come a 2-byte big-endian length and the payload.
                /// A wrong reply closes the connection and returns null. After a successful read,
                /// the connection is closed and the method pauses ETHERNET_WAIT before returning,
                /// so back-to-back calls stay spaced. Exceptions close the client and are thrown
                /// again.
                /// </summary>
                public byte[] ReadAirProtocol()
                {
                    // An unconnected client exists from the start so that the catch block has
                    // something to close even when InitTcpService throws.
                    System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                    try
                    {
                        tcpClient = InitTcpService(ipPoint);
                        System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.WriteByte(0x32);
                        if (stream.ReadByte() != 0x32)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        // The device must echo the command byte back.
                        stream.WriteByte((byte)EServiceCommands.Read_AirProtocol);
                        if (stream.ReadByte() != (byte)EServiceCommands.Read_AirProtocol)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        byte[] countByte = new byte[2];
                        countByte[0] = ReadReplyByte(stream);
                        countByte[1] = ReadReplyByte(stream);
                        // For example, length bytes 0x01 and 0x2C give 300 bytes. A zero length
                        // returns an empty array, which stays distinct from the null of a failed
                        // handshake.
                        byte[] messageByte = new byte[countByte[0] << 8 | countByte[1]];
                        for (int i = 0; i < messageByte.Length; i++)
                        {
                            messageByte[i] = ReadReplyByte(stream);
                        }
                        tcpClient.Close();

                        System.Threading.Thread.Sleep(ETHERNET_WAIT);

                        return messageByte;
                    }
                    catch (System.Exception exception)
                    {
                        tcpClient.Close();
                        throw exception;
                    }
                }

                /// <summary>
                /// The same exchange as ReadAirProtocol with command byte 0x62. It returns the
                /// payload, null on a wrong reply, or throws on an I/O failure or a timeout.
                /// </summary>
                public byte[] ReadCompatibility()
                {
                    // Created up front so that the catch block can close it even if the connection
                    // attempt throws.
                    System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                    try
                    {
                        tcpClient = InitTcpService(ipPoint);
                        System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.WriteByte(0x32);
                        if (stream.ReadByte() != 0x32)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.WriteByte(0x62);
                        if (stream.ReadByte() != 0x62)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        byte[] countByte = new byte[2];
                        countByte[0] = ReadReplyByte(stream);
                        countByte[1] = ReadReplyByte(stream);
                        byte[] messageByte = new byte[countByte[0] << 8 | countByte[1]];
                        for (int i = 0; i < messageByte.Length; i++)
                        {
                            messageByte[i] = ReadReplyByte(stream);
                        }
                        tcpClient.Close();

                        System.Threading.Thread.Sleep(ETHERNET_WAIT);

                        return messageByte;
                    }
                    catch (System.Exception exception)
                    {
                        tcpClient.Close();
                        throw exception;
                    }
                }

                /// <summary>
                /// The same exchange with command byte 0x53. After the 0x32 echo, the device must
                /// echo the command before it sends the 2-byte length and the payload.
                /// </summary>
                public byte[] ReadConnections()
                {
                    // Created up front so that the catch block can close it even if the connection
                    // attempt throws.
                    System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
                    try
                    {
                        tcpClient = InitTcpService(ipPoint);
                        System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();
                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.WriteByte(0x32);
                        if (stream.ReadByte() != 0x32)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        stream.WriteByte(0x53);
                        if (stream.ReadByte() != 0x53)
                        {
                            tcpClient.Close();
                            return null;
                        }
                        byte[] countByte = new byte[2];
                        countByte[0] = ReadReplyByte(stream);
                        countByte[1] = ReadReplyByte(stream);
                        byte[] messageByte = new byte[countByte[0] << 8 | countByte[1]];
                        for (int i = 0; i < messageByte.Length; i++)
                        {
                            messageByte[i] = ReadReplyByte(stream);
                        }
                        tcpClient.Close();

                        System.Threading.Thread.Sleep(ETHERNET_WAIT);

                        return messageByte;
                    }
                    catch (System.Exception exception)
                    {
                        tcpClient.Close();
                        throw exception;
                    }
                }
            }
        }
    }
}
