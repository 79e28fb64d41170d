/*
 * Each frame, turns this object toward the nearest "EnemyTag" collider within detectRange and
 * stores it in followTarget.
 */
using UnityEngine;

public class LookAt : MonoBehaviour
{
    public Texture2D aimIcon;
    public int aimIconSize = 40;
    /// <summary>
    /// Not cleared when no enemy is in range.
    /// </summary>
    public Transform followTarget = null;
    public float detectRange = 45f;

    void Start()
    {
        
    }

    void Update()
    {
        FindClosestEnemy();
    }

    void FindClosestEnemy()
    {
        float distanceToClosestEnemy = Mathf.Infinity;

        Collider[] colliders = Physics.OverlapSphere(gameObject.transform.position, detectRange);

        foreach (Collider collider in colliders)
        {
            if (collider.CompareTag("EnemyTag"))
            {
                var diff = (collider.transform.position - transform.position);
                // Squared distance keeps the ordering: 3 and 4 units compare as 9 and 16.
                float curDistance = diff.sqrMagnitude;

                if (curDistance < distanceToClosestEnemy)
                {
                    followTarget = collider.transform;
                    // Later, closer hits overwrite earlier turns, so the last one faces the
                    // nearest enemy.
                    transform.LookAt(followTarget);
                    distanceToClosestEnemy = curDistance;
                }
            }
        }
    }	
}
