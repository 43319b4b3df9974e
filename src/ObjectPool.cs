/*
 * Keeps a queue of inactive Image instances for each prefab name, reached through the static
 * Instance that Awake assigns. InitPool must run for a prefab before GetObject returns anything
 * but null, and ReturnObject finds an instance's queue by removing the "(Clone)" suffix Unity adds
 * to instantiated names.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjectPool : MonoBehaviour
{
    public static ObjectPool Instance;
    private Dictionary<string, Queue<Image>> poolDict = new Dictionary<string, Queue<Image>>();

    private void Awake()
    {
        Instance = this;
    }

    public void InitPool(Image prefab, int initialSize)
    {
        string key = prefab.name;
        // A second call for the same prefab name is ignored, so its queue keeps the size from the
        // first call.
        if (!poolDict.ContainsKey(key))
        {
            Queue<Image> queue = new Queue<Image>();
            for (int i = 0; i < initialSize; i++)
            {
                Image obj = Instantiate(prefab);
                obj.gameObject.SetActive(false);
                queue.Enqueue(obj);
            }
            poolDict.Add(key, queue);
        }
    }

    public Image GetObject(Image prefab)
    {
        string key = prefab.name;
        if (poolDict.ContainsKey(key))
        {
            if (poolDict[key].Count > 0)
            {
                // 从队列取出可用对象
                Image obj = poolDict[key].Dequeue();
                obj.gameObject.SetActive(true);
                return obj;
            }
            else
            {
                // When the queue is empty the pool grows: the extra instance joins the queue only
                // once it is returned.
                Image newObj = Instantiate(prefab);
                newObj.gameObject.SetActive(true);
                return newObj;
            }
        }
        return null;
    }

    public void ReturnObject(Image obj)
    {
        // A clone of prefab "Bullet" is named "Bullet(Clone)", which maps back to the key
        // "Bullet".
        string key = obj.name.Replace("(Clone)", "");
        if (poolDict.ContainsKey(key))
        {
            obj.gameObject.SetActive(false);
            poolDict[key].Enqueue(obj);
        }
        else
        {
            // Unmatched objects are not pooled, and their GameObject is destroyed.
            Destroy(obj.gameObject);
        }
    }
}
