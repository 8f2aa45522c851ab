using System;

public static class GM
{
    public enum GMLv
    {
        None    = 0,
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,

        Master  = 100,
    }

    public enum Type
    {
        None            = 0,

        Kick,           // 강퇴
        Block,          // 정지
        BillingRevert,  // 결제 되돌리기
        SendMessage,    // 메시지 보내기
        HackUser,       // 핵유저 처리
        UserCount       = 10,   // 유저 수 출력
        Chat_Block,     // 채팅 정지
        Chat_UnBlock,   // 채팅 정지 해제

        CHEAT_TodayLogin    = 100,  // 일일로그인 초기화
        CHEAT_MaxHeart,             // 하트 최대로 채우기
    }
}
