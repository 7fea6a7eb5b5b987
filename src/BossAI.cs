using UnityEngine;

// 보스도 EnemyAI 그대로 쫓고 때린다 (EnemyIndex 35/135)
public class BossAI : EnemyAI {
}
