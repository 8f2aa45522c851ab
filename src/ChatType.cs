/*
 * Defines chat message kinds as an enum; explicit values start new ranges at 10 and 100.
 */
using System;

public static class ChatType
{
    public enum Type
    {
        None        = 0,
        Normal,
        Whisper,
        Info,
        EquipItem,

        Guild    = 10,
        OldGuildChat,

        Notice = 100,
    }
}
