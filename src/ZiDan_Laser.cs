/*
 * Draws a timed beam between two points, fades it in, damages enemies along it, then fades it out
 * and destroys itself. Start locates the C_Fight_Show, builds the LineRenderer and a trigger box,
 * and begins the beam. While isActive is set, Update refits the line and the box to the points. In
 * continuous mode it also box-casts along the beam every damageInterval seconds; otherwise damage
 * comes from trigger entry. Both paths share hitEnemies, so each collider is damaged at most once
 * per beam.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

 public class ZiDan_Laser : MonoBehaviour
    {
        [Header("激光设置")]
        public LineRenderer laserLine;
        public Transform startPoint;
        public Transform endPoint;
        public float laserWidth = 0.1f;
        public Color laserColor = Color.red;
        /// <summary>
        /// Seconds from the start of the fade-in to the start of the fade-out; the object is
        /// destroyed 0.3 s after that.
        /// </summary>
        public float laserDuration = 2f;
        
        [Header("伤害设置")]
        public int attackDamage = 10;
        public float damageInterval = 0.1f;
        /// <summary>
        /// Selects the damage path: true uses the timed box cast in Update, false uses
        /// OnTriggerEnter2D.
        /// </summary>
        public bool continuousDamage = true;
        
        [Header("特效设置")]
        public ParticleSystem laserStartEffect;
        public ParticleSystem laserEndEffect;
        public ParticleSystem laserHitEffect;
        
        // 私有变量
        private C_Fight_Show tShow;
        private bool isActive = false;
        private float damageTimer = 0f;
        /// <summary>
        /// Never cleared, so an enemy that leaves and re-enters the beam is not hit again.
        /// </summary>
        private List<Collider2D> hitEnemies = new List<Collider2D>(); // 已被激光命中的敌人
        
        void Start()
        {
            tShow = FindObjectOfType<C_Fight_Show>();
            InitializeLaser();
            StartLaser();
        }
        
        /// <summary>
        /// 初始化激光
        /// </summary>
        private void InitializeLaser()
        {
            // 设置LineRenderer材质
            laserLine.material = new Material(Shader.Find("Sprites/Default"));
            laserLine.startColor = laserColor;
            laserLine.endColor = laserColor;
            laserLine.startWidth = laserWidth;
            laserLine.endWidth = laserWidth;
            laserLine.positionCount = 2;
            // Positions are in this object's local space, matching the localPosition values that
            // UpdateLaserPositions passes in, so the line follows the laser as it moves or turns.
            // The two agree when the points are direct children of the laser.
            laserLine.useWorldSpace = false;
            
            // 设置激光起点和终点
            UpdateLaserPositions();
            
            // 添加碰撞检测
            SetupCollisionDetection();
        }
        
        /// <summary>
        /// 更新激光位置
        /// </summary>
        private void UpdateLaserPositions()
        {
            // With either point missing nothing is refitted; the line keeps its old positions and
            // the box its old size.
            if (startPoint != null && endPoint != null)
            {
                Vector3 start = startPoint.localPosition;
                Vector3 end = endPoint.localPosition;
                
                laserLine.SetPosition(0, start);
                laserLine.SetPosition(1, end);
                
                // 更新碰撞体积以适应激光长度
                UpdateCollider(start, end);
            }
        }
        
        /// <summary>
        /// 设置碰撞检测
        /// </summary>
        private void SetupCollisionDetection()
        {
            // 添加2D碰撞体用于检测敌人
            BoxCollider2D laserCollider = gameObject.AddComponent<BoxCollider2D>();
            laserCollider.isTrigger = true;
            // UpdateCollider finds its box with GetComponent, so this box is only stretched to the
            // beam length if it is the first BoxCollider2D on the object; then the first active
            // Update fits it.
            laserCollider.size = new Vector2(1f, laserWidth);
        }
        
        /// <summary>
        /// 更新碰撞体大小和位置
        /// </summary>
        private void UpdateCollider(Vector3 startPos, Vector3 endPos)
        {
            BoxCollider2D collider = GetComponent<BoxCollider2D>();
            if (collider != null)
            {
                // The box is placed through its offset: moving or turning the laser's own transform
                // would carry the child start and end points and the line with it. A BoxCollider2D
                // has no turn of its own, so the box lies along x; the timed box cast in
                // DealDamageToEnemies takes the beam's angle.
                Vector3 center = (startPos + endPos) / 2f;
                // Example: points at (0, 0) and (3, 4) give a box 5 long centred at offset (1.5,
                // 2).
                float distance = Vector3.Distance(startPos, endPos);
                
                // 调整碰撞体位置和大小
                collider.offset = center;
                collider.size = new Vector2(distance, laserWidth);
            }
        }
        
        void OnDestroy()
        {
            // The material made in InitializeLaser belongs to this laser alone.
            Destroy(laserLine.material);
        }

        /// <summary>
        /// 激光启动效果
        /// </summary>
        private void StartLaser()
        {
            // Setting this first lets Update start refitting and damaging from the next frame,
            // while the beam is still fading in.
            isActive = true;
            
            // 启动特效
            if (laserStartEffect != null)
            {
                // The effects are placed at the points' world positions only once; they do not
                // follow the points afterwards.
                laserStartEffect.transform.position = startPoint.position;
                laserStartEffect.Play();
            }
            
            if (laserEndEffect != null)
            {
                laserEndEffect.transform.position = endPoint.position;
                laserEndEffect.Play();
            }
            
            // 激光出现动画
            Color startColor = new Color(laserColor.r, laserColor.g, laserColor.b, 0f);
            laserLine.startColor = startColor;
            laserLine.endColor = startColor;
            
            // Fades both ends from alpha 0 to the full laserColor over 0.2 s, reading the current
            // start colour at each step.
            DOTween.To(() => laserLine.startColor, 
                      x => { laserLine.startColor = x; laserLine.endColor = x; }, 
                      laserColor, 0.2f)
                   .SetEase(Ease.OutQuad);
            
            // 激光持续一段时间后消失
            Timer.Wait(laserDuration, () => EndLaser());
        }
        
        /// <summary>
        /// 结束激光
        /// </summary>
        private void EndLaser()
        {
            // Clearing the flag stops refits and damage ticks at once, while the 0.3 s fade-out
            // still plays before the destroy.
            isActive = false;
            
            // 激光消失动画
            DOTween.To(() => laserLine.startColor,
                      x => { laserLine.startColor = x; laserLine.endColor = x; },
                      new Color(laserColor.r, laserColor.g, laserColor.b, 0f), 0.3f)
                   .SetEase(Ease.InQuad)
                   .OnComplete(() => {
                       // 销毁激光对象
                       Destroy(gameObject);
                   });
            
            // 停止特效
            if (laserStartEffect != null)
                laserStartEffect.Stop();
            if (laserEndEffect != null)
                laserEndEffect.Stop();
        }
        
        /// <summary>
        /// 更新激光
        /// </summary>
        void Update()
        {
            if (isActive)
            {
                UpdateLaserPositions();
                
                // 持续伤害逻辑
                if (continuousDamage)
                {
                    damageTimer += Time.deltaTime;
                    // The timer is reset to zero rather than reduced, so leftover time is dropped.
                    // With an interval of 0.1 and frames of 0.03 s it reaches 0.12 on the fourth
                    // frame, ticks and starts over.
                    if (damageTimer >= damageInterval)
                    {
                        damageTimer = 0f;
                        DealDamageToEnemies();
                    }
                }
            }
        }
        
        /// <summary>
        /// 对敌人造成伤害
        /// </summary>
        private void DealDamageToEnemies()
        {
            // 使用射线检测找到激光路径上的敌人
            // The box cast works in world space.
            Vector2 laserStart = startPoint.position;
            Vector2 laserEnd = endPoint.position;
            Vector2 direction = (laserEnd - laserStart).normalized;
            // A cast distance of 0 makes BoxCastAll an overlap test of a box laid along the beam.
            // For a beam from (0, 0) to (3, 4) the box is centred at (1.5, 2), is 5 long and is
            // turned atan2(0.8, 0.6), about 53 degrees.
            float distance = Vector2.Distance(laserStart, laserEnd);
            
            // 发射射线检测
            RaycastHit2D[] hits = Physics2D.BoxCastAll(
                (laserStart + laserEnd) / 2f, // 中点
                new Vector2(distance, laserWidth), // 检测区域大小
                Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg, // 角度
                direction, // 方向
                0f // 距离
            );
            
            foreach (RaycastHit2D hit in hits)
            {
                if (hit.collider.CompareTag("Enemy"))
                {
                    Health enemy = hit.collider.GetComponent<Health>();
                    // The repeated cast finds the same enemies each interval; this check keeps
                    // each one to a single hit.
                    if (enemy != null && !hitEnemies.Contains(hit.collider))
                    {
                        // 添加到已命中列表
                        hitEnemies.Add(hit.collider);
                        
                        // 计算伤害
                        int damage = CalculateDamage();
                        enemy.TakeDamage(damage,0,0);
                        
                        // 播放命中特效
                        if (laserHitEffect != null)
                        {
                            // One shared effect is moved to each new hit point in turn.
                            laserHitEffect.transform.position = hit.point;
                            laserHitEffect.Play();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 计算激光伤害
        /// </summary>
        private int CalculateDamage()
        {
            // The attack share is truncated before the multiplier. For example, attackDamage 10,
            // BaseDamChange[0] = 2 and Atk_U = 25 give 10 + 2 + 2 = 14, and DamChange[0] = 0.5
            // then gives 21.
            int baseDamage = attackDamage + C_Fight_LvUpData.BaseDamChange[0] + (int)(C_Fight_LvUpData.Atk_U*0.1);
            return (int)(baseDamage * (1 + C_Fight_LvUpData.DamChange[0]));
        }
        
        /// <summary>
        /// 碰撞检测（非连续伤害模式）
        /// </summary>
        private void OnTriggerEnter2D(Collider2D other)
        {
            // Runs only when continuousDamage is false, once per enemy entering the trigger box,
            // with the same one-hit limit as the cast path.
            if (!continuousDamage && other.CompareTag("Enemy"))
            {
                Health enemy = other.GetComponent<Health>();
                if (enemy != null && !hitEnemies.Contains(other))
                {
                    hitEnemies.Add(other);
                    
                    // 计算并造成伤害
                    int damage = CalculateDamage();
                    enemy.TakeDamage(damage,0,0);
                    
                    // 播放命中特效
                    if (laserHitEffect != null)
                    {
                        // Trigger events give no contact point, so the effect goes to the enemy's
                        // position.
                        laserHitEffect.transform.position = other.transform.position;
                        laserHitEffect.Play();
                    }
                }
            }
        }
        
        /// <summary>
        /// 设置激光位置（供外部调用）
        /// </summary>
        public void SetLaserPositions(Transform start, Transform end)
        {
            // Refits at once, whether or not the beam is active.
            startPoint = start;
            endPoint = end;
            UpdateLaserPositions();
        }
        
        /// <summary>
        /// 设置激光位置（Vector3版本）
        /// </summary>
        public void SetLaserPositions(Vector3 startPos, Vector3 endPos)
        {
            // 如果没有设置Transform，创建临时的
            if (startPoint == null)
            {
                // Points made here are parented to the laser, so the local positions set below are
                // in the laser's space, the same space the line draws in.
                GameObject tempStart = new GameObject("LaserStart");
                tempStart.transform.SetParent(transform);
                startPoint = tempStart.transform;
            }
            
            if (endPoint == null)
            {
                GameObject tempEnd = new GameObject("LaserEnd");
                tempEnd.transform.SetParent(transform);
                endPoint = tempEnd.transform;
            }
            
            startPoint.localPosition = startPos;
            endPoint.localPosition = endPos;
            UpdateLaserPositions();
        }
        
        /// <summary>
        /// 设置激光属性
        /// </summary>
        public void SetLaserProperties(float width, Color color, float duration)
        {
            // Start reads these fields when it builds and starts the beam, so values set before
            // Start take full effect. After that, laserDuration no longer matters because the end
            // is already scheduled, and the new width reaches the box on the next active Update.
            laserWidth = width;
            laserColor = color;
            laserDuration = duration;
            
            if (laserLine != null)
            {
                laserLine.startWidth = width;
                laserLine.endWidth = width;
                laserLine.startColor = color;
                laserLine.endColor = color;
            }
        }
    }
