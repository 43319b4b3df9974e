/*
 * Spawns laser prefab instances as children of this object, from a test key or from CreateLaserAt
 * and CreateLaserToEnemy. Each laser sits at this object's local origin and its ZiDan_Laser
 * component gets a start and end point. Only the key path also calls SetLaserProperties.
 */
using UnityEngine;

public class LaserManager : MonoBehaviour
{
    [Header("激光预制体")]
    public GameObject laserPrefab;
    
    [Header("测试设置")]
    public KeyCode testKey = KeyCode.L;
    public Transform testStartPoint;
    public Transform testEndPoint;
    
    void Update()
    {
        // 按L键创建激光
        if (Input.GetKeyDown(testKey))
        {
            // Fires only on the frame testKey goes down, not while it is held.
            CreateLaser();
        }
    }
    
    public void CreateLaser()
    {
        if (laserPrefab != null)
        {
            // 在当前物体位置创建激光
            GameObject laser = Instantiate(laserPrefab);
            
            // 设置激光为当前物体的子对象
            laser.transform.SetParent(transform);
            // SetParent keeps the world position, so localPosition is reset afterwards to sit
            // exactly at this object's origin.
            laser.transform.localPosition = Vector3.zero;
            
            // 获取激光脚本并设置位置
            ZiDan_Laser laserComponent = laser.GetComponent<ZiDan_Laser>();
            if (laserComponent != null)
            {
                // 如果有指定的起点和终点就使用，否则使用默认位置的前后两个点
                if (testStartPoint != null && testEndPoint != null)
                {
                    laserComponent.SetLaserPositions(testStartPoint, testEndPoint);
                }
                else
                {
                    // 创建默认前后两个点（水平放置）
                    Vector3 defaultStart = new Vector3(-200f, 0f, 0f); // x设置为-200
                    Vector3 defaultEnd = new Vector3(200f, 0f, 0f);    // x设置为200
                    laserComponent.SetLaserPositions(defaultStart, defaultEnd);
                }
                
                // 设置激光属性
                laserComponent.SetLaserProperties(0.2f, Color.red, 3f);
            }
        }
    }
    
    // 允许指定起点和终点创建激光
    public void CreateLaserAt(Vector3 startPos, Vector3 endPos)
    {
        if (laserPrefab != null)
        {
            GameObject laser = Instantiate(laserPrefab);
            laser.transform.SetParent(transform);
            laser.transform.localPosition = Vector3.zero;
            
            ZiDan_Laser laserComponent = laser.GetComponent<ZiDan_Laser>();
            if (laserComponent != null)
            {
                // Positions are passed on unchanged, and no SetLaserProperties call is made here.
                laserComponent.SetLaserPositions(startPos, endPos);
            }
        }
    }
    
    // 新方法：创建从指定位置到同一父级下某个Transform的激光
    public void CreateLaserToEnemy(Vector3 startPos, Transform enemyTransform)
    {
        if (enemyTransform != null)
        {
            // 获取敌人相对于父级的本地位置
            Vector3 enemyLocalPos = enemyTransform.localPosition;
            
            // 创建激光
            CreateLaserAt(startPos, enemyLocalPos);
        }
    }
}
